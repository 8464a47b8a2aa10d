/*
 * Prints a set of fixed-layout paper forms as one report, placing values over background images at
 * fixed positions. The parameterless constructor builds every band and control through
 * InitializeComponent. The data constructor chains to it before calling mfnDataBind, because
 * binding writes into labels that exist only after that call. mfnDataBind shows or hides the form
 * bands by three flags and fills the patient labels. When needed, it then reads a zip code, a code
 * name and two fixed-width records from the database, and it finishes with the clinic, doctor and
 * date labels.
 */
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace iProCloud.Document.Report
{
    public class PrintMediDent : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The margin bands frame every page. Detail holds the first form and is shown only when
        /// pblAppFm is true.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Labels that share a base name carry the same value on different bands. For example,
        /// xrlblYear, xrlblYear1, xrlblYear4 and xrlblYear5 all receive the year slice.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlblYear;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName;
        private DevExpress.XtraReports.UI.XRLabel xrlblAddr;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn;
        private DevExpress.XtraReports.UI.XRLabel xrlblName;
        private DevExpress.XtraReports.UI.XRLabel xrlblYear1;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay;
        private DevExpress.XtraReports.UI.XRLabel xrlblCodeName;
        private DevExpress.XtraReports.UI.XRLabel xrlblTelNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay1;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon1;
        private DevExpress.XtraReports.UI.XRLabel xrlblCellPhone;
        private DevExpress.XtraReports.UI.XRLabel xrlblZipCode;
        private DevExpress.XtraReports.UI.XRLabel xrlblName1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        /// <summary>
        /// DetailReport, DetailReport1 and DetailReport2 each wrap one band: Detail2, Detail3 and
        /// Detail4. Their Level values 0, 1 and 2 fix the order in which they print after Detail,
        /// so Detail4 comes last even though it shares its flag with Detail.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTopNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTop;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTopDate;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomDate;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottom;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblName5;
        private DevExpress.XtraReports.UI.XRLabel xrlblCodeName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn3_1;
        private DevExpress.XtraReports.UI.XRLabel xrlblCellPhone2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicTelNo;
        /// <summary>
        /// A fixed dash sits between xrlblSsn3_1 and xrlblSsn3_2, so the split value reads as one
        /// on Detail2. xrLabel5 does the same on Detail3.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn3_2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName3;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo3;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblName6;
        private DevExpress.XtraReports.UI.XRLabel xrlblCellPhone3;
        private DevExpress.XtraReports.UI.XRLabel xrlblYear4;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon4;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRLabel xrlblName7;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn4_1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn4_2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo4;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName4;
        private DevExpress.XtraReports.UI.XRLabel xrlblYear5;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon5;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName5;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo5;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicTelNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName3;
        private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay5;
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PrintMediDent()
        {
            // Creates all bands and labels. Until this runs, every label field is null.
            InitializeComponent();
        }

        public PrintMediDent(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate,
                             Boolean pblAppFm, Boolean pblAppChange, Boolean pblCancel)
            : this()
        {
            // Dashes are removed so the date becomes plain digits. For example, "1234-56-78"
            // becomes "12345678", which the query compares with IssueDate and mfnDataBind slices
            // into "1234", "56" and "78".
            mfnDataBind(pPatient, pstrDoctorName, pstrLicenseNo, strTreatDate.Replace("-", ""), pblAppFm, pblAppChange, pblCancel);
        }

        /// <summary>
        /// Fills the forms in a fixed order: band visibility, patient labels, the optional database
        /// read, then clinic, doctor and date labels. strTreatDate must already be at least eight
        /// characters, because the final three statements slice it even when pPatient is null.
        /// </summary>
        private void mfnDataBind(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate,
                                Boolean pblAppFm, Boolean pblAppChange, Boolean pblCancel)
        {
            // Detail and Detail4 share pblAppFm, so those pages appear or vanish together. The
            // other two bands each have their own flag, and any combination, including none, may
            // be shown.
            Detail.Visible = pblAppFm;
            Detail4.Visible = pblAppFm;
            Detail2.Visible = pblAppChange;
            Detail3.Visible = pblCancel;

            // The patient labels, the decryption and the query run only for a patient with a
            // non-empty ID. Otherwise those labels keep their designer text.
            if (pPatient != null && !string.IsNullOrEmpty(pPatient.ID))
            {
                xrlblName.Text = xrlblName1.Text = xrlblName5.Text = xrlblName6.Text = xrlblName7.Text = 
                    string.IsNullOrEmpty(pPatient.InsName) ? pPatient.Name : pPatient.InsName; // 보험자(피부양자) > 환자명

                var vstrData = CryptoHelper.Decrypt(pPatient.Data);

                if (!string.IsNullOrEmpty(vstrData))
                {
                    // A decrypted value such as "AAAAAABBBBBBB" becomes "AAAAAA-BBBBBBB" here. The
                    // first six characters go to the 3_1 and 4_1 labels and the remainder to the
                    // 3_2 and 4_2 labels.
                    xrlblSsn.Text = vstrData.Substring(0,6) + "-" + vstrData.Substring(6);
                    xrlblSsn3_1.Text = xrlblSsn4_1.Text = vstrData.Substring(0, 6);
                    xrlblSsn3_2.Text = xrlblSsn4_2.Text = vstrData.Substring(6);
                }

                // The cell phone appears on Detail and Detail2, while the phone number and address
                // appear only on Detail.
                xrlblCellPhone.Text = xrlblCellPhone2.Text = xrlblCellPhone3.Text = pPatient.CellPhone;

                xrlblTelNo.Text = pPatient.TelNo;
                xrlblAddr.Text = pPatient.Addr;

                // The query runs only for the bands that use its results: Detail takes the zip
                // code and code name, and Detail2 takes the code name and both records. Detail3
                // uses none of them.
                if (pblAppFm || pblAppChange)
                {
                    // Picks the latest InsInfo row issued on or before the treatment date for a
                    // patient with Valid 'Y'. The code name is MAX(CodeName) over EtcCode rows
                    // with SystemID 'RX', CodeKind 'A04' and Code equal to that row's UnionType.
                    // IFNULL turns missing values into empty strings.
                    string vstrQry = @"SELECT IFNULL(p.ZipCode, '') ZipCode, 
                                               IFNULL((SELECT MAX(CodeName)
			                                             FROM EtcCode x
			                                            WHERE x.SystemID = 'RX'
			                                              AND x.CodeKind = 'A04'
                                                          AND x.Code = i.UnionType), '') as CodeName,
                                               IFNULL(i.DentTop, '') Top, IFNULL(i.DentBottom, '') Bottom
                                      FROM Patient p
                                      JOIN InsInfo i ON p.Id = i.Id    
                                     WHERE p.Valid = 'Y'
                                       AND p.ID = @ID
                                       AND i.IssueDate <= @TreatDate
                                  ORDER BY i.IssueDate DESC LIMIT 1; ";

                    DataTable vDT = Sql.ExecuteData(vstrQry, new List<MySqlParameter>
                    {
                        new MySqlParameter("@ID", pPatient.ID),
                        new MySqlParameter("@TreatDate", strTreatDate)
                    });

                    // Only the first row is read, and ORDER BY IssueDate DESC LIMIT 1 makes it the
                    // most recent match.
                    xrlblZipCode.Text = vDT.Rows[0]["ZipCode"].ToString();
                    xrlblCodeName.Text = vDT.Rows[0]["CodeName"].ToString();
                    xrlblCodeName2.Text = vDT.Rows[0]["CodeName"].ToString();

                    // Top is read as a fixed-width record: characters 0-14 form a number, a single
                    // character picks the kind, and eight characters from index 39 form a date.
                    // This length test guards the 15-character slice.
                    if (vDT.Rows[0]["Top"].ToString().Length > 15)
                    {
                        xrlblDentTopNo.Text = vDT.Rows[0]["Top"].ToString().Substring(0, 15).Trim();

                        // TrimStart applies only to this lookup, so for "  XY1..." the key is "1",
                        // while the number and date slices still count from the raw start. Any key
                        // other than 1, 2, 3 or 5 leaves xrlblDentTop unchanged.
                        switch (vDT.Rows[0]["Top"].ToString().TrimStart().Substring(2, 1))
                        {
                            case "1":
                                xrlblDentTop.Text = "완전틀니";
                                break;
                            case "2":
                                xrlblDentTop.Text = "임시틀니";
                                break;
                            case "3":
                                xrlblDentTop.Text = "부분틀니";
                                break;
                            case "5":
                                xrlblDentTop.Text = "금속틀니";
                                break;
                        }

                        // The date slice is taken only when the record is longer than 39
                        // characters. Shorter records leave the date label unchanged.
                        if (vDT.Rows[0]["Top"].ToString().Length > 39)
                            xrlblDentTopDate.Text = vDT.Rows[0]["Top"].ToString().Substring(39, 8);
                    }

                    // Bottom uses the same fixed-width layout and kind mapping as Top, writing to
                    // the bottom labels.
                    if (vDT.Rows[0]["Bottom"].ToString().Length > 15)
                    {
                        xrlblDentBottomNo.Text = vDT.Rows[0]["Bottom"].ToString().Substring(0, 15).Trim();

                        switch (vDT.Rows[0]["Bottom"].ToString().TrimStart().Substring(2, 1))
                        {
                            case "1":
                                xrlblDentBottom.Text = "완전틀니";
                                break;
                            case "2":
                                xrlblDentBottom.Text = "임시틀니";
                                break;
                            case "3":
                                xrlblDentBottom.Text = "부분틀니";
                                break;
                            case "5":
                                xrlblDentBottom.Text = "금속틀니";
                                break;
                        }

                        if (vDT.Rows[0]["Bottom"].ToString().Length > 39)
                            xrlblDentBottomDate.Text = vDT.Rows[0]["Bottom"].ToString().Substring(39, 8);
                    }
                }                
            }

            // Clinic values come from the shared VariableMgr.ClinicInfo and are set whether or not
            // a patient was given.
            xrlblClinicName.Text = xrlblClinicName2.Text = xrlblClinicName3.Text = xrlblClinicName4.Text = xrlblClinicName5.Text = 
                VariableMgr.ClinicInfo.gClinicName;

            xrlblClinicNo.Text = xrlblClinicNo2.Text = xrlblClinicNo3.Text = xrlblClinicNo4.Text = xrlblClinicNo5.Text = 
                VariableMgr.ClinicInfo.gClinicNo;
            xrlblClinicTelNo.Text = xrlblClinicTelNo2.Text = VariableMgr.ClinicInfo.gTelNo;

            // The caller's doctor name and license number go unchanged onto Detail, Detail2 and
            // Detail3.
            xrlblDoctorName.Text = xrlblDoctorName2.Text = xrlblDoctorName3.Text = pstrDoctorName;
            xrlblLicenseNo.Text = xrlblLicenseNo2.Text = xrlblLicenseNo3.Text = pstrLicenseNo;

            // Year, month and day are the slices at positions 0-3, 4-5 and 6-7 of the dash-free
            // date. Each goes to two labels on Detail and one each on Detail2 and Detail3.
            xrlblYear.Text = xrlblYear1.Text = xrlblYear4.Text = xrlblYear5.Text = strTreatDate.Substring(0, 4);
            xrlblMon.Text = xrlblMon1.Text = xrlblMon4.Text = xrlblMon5.Text = strTreatDate.Substring(4, 2);
            xrlblDay.Text = xrlblDay1.Text = xrlblDay4.Text = xrlblDay5.Text = strTreatDate.Substring(6, 2);
        }

        /// <summary>
        /// Disposes the container only when disposing is true and it is non-null, then always
        /// passes on to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an A4 page of 827 by 1169 units, with 50-unit margins except the
        /// bottom margin. It creates four detail bands, each holding background images loaded from
        /// the class resources and labels placed at absolute coordinates over them. Changing a
        /// label location or a band height moves where the text lands on the printed form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintMediDent));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblMon = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblAddr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDoctorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblLicenseNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDay = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCodeName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblTelNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDay1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblMon1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCellPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblZipCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblDentTopNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentTopDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottomDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottomNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCodeName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn3_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCellPhone2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicTelNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn3_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDoctorName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblLicenseNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCellPhone3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblMon4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDay4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblDay5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn4_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn4_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblMon5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicTelNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDoctorName3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblLicenseNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox8 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox7 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5.208333F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblMon,
            this.xrlblYear,
            this.xrlblClinicName,
            this.xrlblAddr,
            this.xrlblSsn,
            this.xrlblName,
            this.xrlblYear1,
            this.xrlblDoctorName,
            this.xrlblClinicNo,
            this.xrlblLicenseNo,
            this.xrlblDay,
            this.xrlblCodeName,
            this.xrlblTelNo,
            this.xrlblDay1,
            this.xrlblMon1,
            this.xrlblCellPhone,
            this.xrlblZipCode,
            this.xrlblName1,
            this.xrPictureBox6,
            this.xrPictureBox1});
            this.Detail.HeightF = 1024F;
            this.Detail.Name = "Detail";
            // 
            // xrlblMon
            // 
            this.xrlblMon.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon.LocationFloat = new DevExpress.Utils.PointFloat(599F, 557F);
            this.xrlblMon.Name = "xrlblMon";
            this.xrlblMon.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon.SizeF = new System.Drawing.SizeF(25F, 20F);
            this.xrlblMon.StylePriority.UseTextAlignment = false;
            this.xrlblMon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblYear
            // 
            this.xrlblYear.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear.LocationFloat = new DevExpress.Utils.PointFloat(513F, 557F);
            this.xrlblYear.Name = "xrlblYear";
            this.xrlblYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear.SizeF = new System.Drawing.SizeF(53F, 20F);
            this.xrlblYear.StylePriority.UseTextAlignment = false;
            this.xrlblYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblClinicName
            // 
            this.xrlblClinicName.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicName.LocationFloat = new DevExpress.Utils.PointFloat(450F, 608F);
            this.xrlblClinicName.Name = "xrlblClinicName";
            this.xrlblClinicName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrlblClinicName.SizeF = new System.Drawing.SizeF(142F, 20F);
            this.xrlblClinicName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblAddr
            // 
            this.xrlblAddr.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblAddr.LocationFloat = new DevExpress.Utils.PointFloat(233F, 225F);
            this.xrlblAddr.Name = "xrlblAddr";
            this.xrlblAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblAddr.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.xrlblAddr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblSsn
            // 
            this.xrlblSsn.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn.LocationFloat = new DevExpress.Utils.PointFloat(325F, 181F);
            this.xrlblSsn.Name = "xrlblSsn";
            this.xrlblSsn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrlblSsn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblName
            // 
            this.xrlblName.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName.LocationFloat = new DevExpress.Utils.PointFloat(150F, 181F);
            this.xrlblName.Name = "xrlblName";
            this.xrlblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName.SizeF = new System.Drawing.SizeF(118F, 20F);
            this.xrlblName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblYear1
            // 
            this.xrlblYear1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear1.LocationFloat = new DevExpress.Utils.PointFloat(508F, 848F);
            this.xrlblYear1.Name = "xrlblYear1";
            this.xrlblYear1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear1.SizeF = new System.Drawing.SizeF(53F, 20F);
            this.xrlblYear1.StylePriority.UseTextAlignment = false;
            this.xrlblYear1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDoctorName
            // 
            this.xrlblDoctorName.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDoctorName.LocationFloat = new DevExpress.Utils.PointFloat(450F, 658F);
            this.xrlblDoctorName.Name = "xrlblDoctorName";
            this.xrlblDoctorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName.SizeF = new System.Drawing.SizeF(128F, 20F);
            this.xrlblDoctorName.StylePriority.UseTextAlignment = false;
            this.xrlblDoctorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblClinicNo
            // 
            this.xrlblClinicNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicNo.LocationFloat = new DevExpress.Utils.PointFloat(367F, 608F);
            this.xrlblClinicNo.Name = "xrlblClinicNo";
            this.xrlblClinicNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo.SizeF = new System.Drawing.SizeF(77F, 20F);
            this.xrlblClinicNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblLicenseNo
            // 
            this.xrlblLicenseNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblLicenseNo.LocationFloat = new DevExpress.Utils.PointFloat(367F, 658F);
            this.xrlblLicenseNo.Name = "xrlblLicenseNo";
            this.xrlblLicenseNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo.SizeF = new System.Drawing.SizeF(77F, 20F);
            this.xrlblLicenseNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblDay
            // 
            this.xrlblDay.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay.LocationFloat = new DevExpress.Utils.PointFloat(652F, 557F);
            this.xrlblDay.Name = "xrlblDay";
            this.xrlblDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay.SizeF = new System.Drawing.SizeF(25F, 20F);
            this.xrlblDay.StylePriority.UseTextAlignment = false;
            this.xrlblDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblCodeName
            // 
            this.xrlblCodeName.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblCodeName.LocationFloat = new DevExpress.Utils.PointFloat(545F, 181F);
            this.xrlblCodeName.Name = "xrlblCodeName";
            this.xrlblCodeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCodeName.SizeF = new System.Drawing.SizeF(117F, 20F);
            this.xrlblCodeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblTelNo
            // 
            this.xrlblTelNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblTelNo.LocationFloat = new DevExpress.Utils.PointFloat(150F, 275F);
            this.xrlblTelNo.Name = "xrlblTelNo";
            this.xrlblTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTelNo.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrlblTelNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblDay1
            // 
            this.xrlblDay1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay1.LocationFloat = new DevExpress.Utils.PointFloat(650F, 848F);
            this.xrlblDay1.Name = "xrlblDay1";
            this.xrlblDay1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay1.SizeF = new System.Drawing.SizeF(25F, 20F);
            this.xrlblDay1.StylePriority.UseTextAlignment = false;
            this.xrlblDay1.Text = " ";
            this.xrlblDay1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblMon1
            // 
            this.xrlblMon1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon1.LocationFloat = new DevExpress.Utils.PointFloat(593F, 848F);
            this.xrlblMon1.Name = "xrlblMon1";
            this.xrlblMon1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon1.SizeF = new System.Drawing.SizeF(25F, 20F);
            this.xrlblMon1.StylePriority.UseTextAlignment = false;
            this.xrlblMon1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblCellPhone
            // 
            this.xrlblCellPhone.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblCellPhone.LocationFloat = new DevExpress.Utils.PointFloat(545F, 225F);
            this.xrlblCellPhone.Name = "xrlblCellPhone";
            this.xrlblCellPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCellPhone.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblCellPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblZipCode
            // 
            this.xrlblZipCode.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblZipCode.LocationFloat = new DevExpress.Utils.PointFloat(158F, 208F);
            this.xrlblZipCode.Name = "xrlblZipCode";
            this.xrlblZipCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblZipCode.SizeF = new System.Drawing.SizeF(69F, 20F);
            this.xrlblZipCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblName1
            // 
            this.xrlblName1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName1.LocationFloat = new DevExpress.Utils.PointFloat(367F, 888F);
            this.xrlblName1.Name = "xrlblName1";
            this.xrlblName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName1.SizeF = new System.Drawing.SizeF(183F, 20F);
            this.xrlblName1.StylePriority.UseTextAlignment = false;
            this.xrlblName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox6.ImageSource"));
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(27F, 816F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(672F, 192F);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(675F, 817F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblDentTopNo,
            this.xrlblDentTop,
            this.xrlblDentTopDate,
            this.xrlblDentBottomDate,
            this.xrlblDentBottom,
            this.xrlblDentBottomNo,
            this.xrlblName5,
            this.xrlblCodeName2,
            this.xrlblSsn3_1,
            this.xrlblCellPhone2,
            this.xrlblClinicNo2,
            this.xrlblClinicName2,
            this.xrlblClinicTelNo,
            this.xrLabel15,
            this.xrlblSsn3_2,
            this.xrlblClinicName3,
            this.xrlblClinicNo3,
            this.xrlblDoctorName2,
            this.xrlblLicenseNo2,
            this.xrlblName6,
            this.xrlblCellPhone3,
            this.xrlblYear4,
            this.xrlblMon4,
            this.xrlblDay4,
            this.xrPictureBox3,
            this.xrPictureBox4});
            this.Detail2.HeightF = 1024F;
            this.Detail2.Name = "Detail2";
            // 
            // xrlblDentTopNo
            // 
            this.xrlblDentTopNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentTopNo.LocationFloat = new DevExpress.Utils.PointFloat(183F, 75F);
            this.xrlblDentTopNo.Name = "xrlblDentTopNo";
            this.xrlblDentTopNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTopNo.SizeF = new System.Drawing.SizeF(125F, 17F);
            // 
            // xrlblDentTop
            // 
            this.xrlblDentTop.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentTop.LocationFloat = new DevExpress.Utils.PointFloat(375F, 75F);
            this.xrlblDentTop.Name = "xrlblDentTop";
            this.xrlblDentTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTop.SizeF = new System.Drawing.SizeF(108F, 17F);
            // 
            // xrlblDentTopDate
            // 
            this.xrlblDentTopDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentTopDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 75F);
            this.xrlblDentTopDate.Name = "xrlblDentTopDate";
            this.xrlblDentTopDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTopDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            // 
            // xrlblDentBottomDate
            // 
            this.xrlblDentBottomDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentBottomDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 93F);
            this.xrlblDentBottomDate.Name = "xrlblDentBottomDate";
            this.xrlblDentBottomDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottomDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrlblDentBottomDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblDentBottom
            // 
            this.xrlblDentBottom.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentBottom.LocationFloat = new DevExpress.Utils.PointFloat(375F, 93F);
            this.xrlblDentBottom.Name = "xrlblDentBottom";
            this.xrlblDentBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottom.SizeF = new System.Drawing.SizeF(108F, 17F);
            this.xrlblDentBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblDentBottomNo
            // 
            this.xrlblDentBottomNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentBottomNo.LocationFloat = new DevExpress.Utils.PointFloat(183F, 93F);
            this.xrlblDentBottomNo.Name = "xrlblDentBottomNo";
            this.xrlblDentBottomNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottomNo.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xrlblDentBottomNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblName5
            // 
            this.xrlblName5.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName5.LocationFloat = new DevExpress.Utils.PointFloat(183F, 112F);
            this.xrlblName5.Name = "xrlblName5";
            this.xrlblName5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName5.SizeF = new System.Drawing.SizeF(175F, 17F);
            // 
            // xrlblCodeName2
            // 
            this.xrlblCodeName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblCodeName2.LocationFloat = new DevExpress.Utils.PointFloat(500F, 112F);
            this.xrlblCodeName2.Name = "xrlblCodeName2";
            this.xrlblCodeName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCodeName2.SizeF = new System.Drawing.SizeF(100F, 17F);
            // 
            // xrlblSsn3_1
            // 
            this.xrlblSsn3_1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn3_1.LocationFloat = new DevExpress.Utils.PointFloat(225F, 132F);
            this.xrlblSsn3_1.Name = "xrlblSsn3_1";
            this.xrlblSsn3_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn3_1.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrlblSsn3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblCellPhone2
            // 
            this.xrlblCellPhone2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblCellPhone2.LocationFloat = new DevExpress.Utils.PointFloat(500F, 132F);
            this.xrlblCellPhone2.Name = "xrlblCellPhone2";
            this.xrlblCellPhone2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCellPhone2.SizeF = new System.Drawing.SizeF(150F, 17F);
            this.xrlblCellPhone2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblClinicNo2
            // 
            this.xrlblClinicNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicNo2.LocationFloat = new DevExpress.Utils.PointFloat(225F, 167F);
            this.xrlblClinicNo2.Name = "xrlblClinicNo2";
            this.xrlblClinicNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrlblClinicNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicName2
            // 
            this.xrlblClinicName2.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicName2.LocationFloat = new DevExpress.Utils.PointFloat(333F, 167F);
            this.xrlblClinicName2.Name = "xrlblClinicName2";
            this.xrlblClinicName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 2, 0, 0, 100F);
            this.xrlblClinicName2.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xrlblClinicName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicTelNo
            // 
            this.xrlblClinicTelNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicTelNo.LocationFloat = new DevExpress.Utils.PointFloat(558F, 158F);
            this.xrlblClinicTelNo.Name = "xrlblClinicTelNo";
            this.xrlblClinicTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicTelNo.SizeF = new System.Drawing.SizeF(117F, 25F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(292F, 132F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel15.Text = "-";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblSsn3_2
            // 
            this.xrlblSsn3_2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn3_2.LocationFloat = new DevExpress.Utils.PointFloat(317F, 132F);
            this.xrlblSsn3_2.Name = "xrlblSsn3_2";
            this.xrlblSsn3_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn3_2.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrlblSsn3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblClinicName3
            // 
            this.xrlblClinicName3.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicName3.LocationFloat = new DevExpress.Utils.PointFloat(383F, 567F);
            this.xrlblClinicName3.Name = "xrlblClinicName3";
            this.xrlblClinicName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 2, 2, 0, 100F);
            this.xrlblClinicName3.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrlblClinicName3.StylePriority.UseTextAlignment = false;
            this.xrlblClinicName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo3
            // 
            this.xrlblClinicNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicNo3.LocationFloat = new DevExpress.Utils.PointFloat(508F, 570F);
            this.xrlblClinicNo3.Name = "xrlblClinicNo3";
            this.xrlblClinicNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo3.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.xrlblClinicNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDoctorName2
            // 
            this.xrlblDoctorName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDoctorName2.LocationFloat = new DevExpress.Utils.PointFloat(383F, 592F);
            this.xrlblDoctorName2.Name = "xrlblDoctorName2";
            this.xrlblDoctorName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName2.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrlblDoctorName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblLicenseNo2
            // 
            this.xrlblLicenseNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblLicenseNo2.LocationFloat = new DevExpress.Utils.PointFloat(508F, 592F);
            this.xrlblLicenseNo2.Name = "xrlblLicenseNo2";
            this.xrlblLicenseNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo2.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.xrlblLicenseNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblName6
            // 
            this.xrlblName6.BackColor = System.Drawing.Color.Empty;
            this.xrlblName6.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName6.LocationFloat = new DevExpress.Utils.PointFloat(383F, 612F);
            this.xrlblName6.Name = "xrlblName6";
            this.xrlblName6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName6.SizeF = new System.Drawing.SizeF(192F, 20F);
            this.xrlblName6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblCellPhone3
            // 
            this.xrlblCellPhone3.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblCellPhone3.LocationFloat = new DevExpress.Utils.PointFloat(565F, 633F);
            this.xrlblCellPhone3.Name = "xrlblCellPhone3";
            this.xrlblCellPhone3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCellPhone3.SizeF = new System.Drawing.SizeF(117F, 20F);
            this.xrlblCellPhone3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblYear4
            // 
            this.xrlblYear4.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear4.LocationFloat = new DevExpress.Utils.PointFloat(506F, 550F);
            this.xrlblYear4.Name = "xrlblYear4";
            this.xrlblYear4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear4.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.xrlblYear4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblMon4
            // 
            this.xrlblMon4.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon4.LocationFloat = new DevExpress.Utils.PointFloat(586F, 550F);
            this.xrlblMon4.Name = "xrlblMon4";
            this.xrlblMon4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon4.SizeF = new System.Drawing.SizeF(33F, 20F);
            this.xrlblMon4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDay4
            // 
            this.xrlblDay4.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay4.LocationFloat = new DevExpress.Utils.PointFloat(638F, 550F);
            this.xrlblDay4.Name = "xrlblDay4";
            this.xrlblDay4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay4.SizeF = new System.Drawing.SizeF(33F, 20F);
            this.xrlblDay4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(670F, 710F);
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox4.ImageSource"));
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(25F, 708F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(672F, 250F);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblDay5,
            this.xrlblName7,
            this.xrlblSsn4_1,
            this.xrLabel5,
            this.xrlblSsn4_2,
            this.xrlblClinicNo4,
            this.xrlblClinicName4,
            this.xrlblYear5,
            this.xrlblMon5,
            this.xrlblClinicName5,
            this.xrlblClinicNo5,
            this.xrlblClinicTelNo2,
            this.xrlblDoctorName3,
            this.xrlblLicenseNo3,
            this.xrPictureBox8,
            this.xrPictureBox7});
            this.Detail3.HeightF = 1088F;
            this.Detail3.Name = "Detail3";
            // 
            // xrlblDay5
            // 
            this.xrlblDay5.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay5.LocationFloat = new DevExpress.Utils.PointFloat(642F, 542F);
            this.xrlblDay5.Name = "xrlblDay5";
            this.xrlblDay5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay5.SizeF = new System.Drawing.SizeF(33F, 25F);
            this.xrlblDay5.StylePriority.UseTextAlignment = false;
            this.xrlblDay5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblName7
            // 
            this.xrlblName7.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName7.LocationFloat = new DevExpress.Utils.PointFloat(242F, 200F);
            this.xrlblName7.Name = "xrlblName7";
            this.xrlblName7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName7.SizeF = new System.Drawing.SizeF(167F, 25F);
            // 
            // xrlblSsn4_1
            // 
            this.xrlblSsn4_1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn4_1.LocationFloat = new DevExpress.Utils.PointFloat(450F, 200F);
            this.xrlblSsn4_1.Name = "xrlblSsn4_1";
            this.xrlblSsn4_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn4_1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblSsn4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(550F, 200F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(33F, 25F);
            this.xrLabel5.Text = "-";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblSsn4_2
            // 
            this.xrlblSsn4_2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn4_2.LocationFloat = new DevExpress.Utils.PointFloat(583F, 200F);
            this.xrlblSsn4_2.Name = "xrlblSsn4_2";
            this.xrlblSsn4_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn4_2.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblSsn4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo4
            // 
            this.xrlblClinicNo4.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicNo4.LocationFloat = new DevExpress.Utils.PointFloat(242F, 283F);
            this.xrlblClinicNo4.Name = "xrlblClinicNo4";
            this.xrlblClinicNo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo4.SizeF = new System.Drawing.SizeF(100F, 25F);
            // 
            // xrlblClinicName4
            // 
            this.xrlblClinicName4.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicName4.LocationFloat = new DevExpress.Utils.PointFloat(450F, 283F);
            this.xrlblClinicName4.Name = "xrlblClinicName4";
            this.xrlblClinicName4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName4.SizeF = new System.Drawing.SizeF(233F, 25F);
            // 
            // xrlblYear5
            // 
            this.xrlblYear5.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear5.LocationFloat = new DevExpress.Utils.PointFloat(515F, 542F);
            this.xrlblYear5.Name = "xrlblYear5";
            this.xrlblYear5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear5.SizeF = new System.Drawing.SizeF(50F, 25F);
            this.xrlblYear5.StylePriority.UseTextAlignment = false;
            this.xrlblYear5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblMon5
            // 
            this.xrlblMon5.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon5.LocationFloat = new DevExpress.Utils.PointFloat(588F, 542F);
            this.xrlblMon5.Name = "xrlblMon5";
            this.xrlblMon5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon5.SizeF = new System.Drawing.SizeF(33F, 25F);
            this.xrlblMon5.StylePriority.UseTextAlignment = false;
            this.xrlblMon5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblClinicName5
            // 
            this.xrlblClinicName5.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
            this.xrlblClinicName5.LocationFloat = new DevExpress.Utils.PointFloat(383F, 583F);
            this.xrlblClinicName5.Name = "xrlblClinicName5";
            this.xrlblClinicName5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName5.SizeF = new System.Drawing.SizeF(133F, 25F);
            this.xrlblClinicName5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo5
            // 
            this.xrlblClinicNo5.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicNo5.LocationFloat = new DevExpress.Utils.PointFloat(525F, 587F);
            this.xrlblClinicNo5.Name = "xrlblClinicNo5";
            this.xrlblClinicNo5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo5.SizeF = new System.Drawing.SizeF(56F, 20F);
            this.xrlblClinicNo5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicTelNo2
            // 
            this.xrlblClinicTelNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicTelNo2.LocationFloat = new DevExpress.Utils.PointFloat(460F, 606F);
            this.xrlblClinicTelNo2.Name = "xrlblClinicTelNo2";
            this.xrlblClinicTelNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicTelNo2.SizeF = new System.Drawing.SizeF(117F, 20F);
            this.xrlblClinicTelNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDoctorName3
            // 
            this.xrlblDoctorName3.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDoctorName3.LocationFloat = new DevExpress.Utils.PointFloat(383F, 651F);
            this.xrlblDoctorName3.Name = "xrlblDoctorName3";
            this.xrlblDoctorName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName3.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrlblDoctorName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblLicenseNo3
            // 
            this.xrlblLicenseNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblLicenseNo3.LocationFloat = new DevExpress.Utils.PointFloat(525F, 650F);
            this.xrlblLicenseNo3.Name = "xrlblLicenseNo3";
            this.xrlblLicenseNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo3.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.xrlblLicenseNo3.StylePriority.UseTextAlignment = false;
            this.xrlblLicenseNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox8.ImageSource"));
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(25F, 683F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(672F, 250F);
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox7.ImageSource"));
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(28F, 0F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(667F, 683F);
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailReport2.Level = 2;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox2,
            this.xrPictureBox5});
            this.Detail4.HeightF = 1024F;
            this.Detail4.Name = "Detail4";
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(675F, 617F);
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox5.ImageSource"));
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(25F, 615F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(675F, 266F);
            // 
            // PrintMediDent
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport,
            this.DetailReport1,
            this.DetailReport2});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 50F, 5.208333F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
