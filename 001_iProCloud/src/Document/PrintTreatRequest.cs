/*
 * Fills a printable referral letter (the layout is built by InitializeComponent) with clinic,
 * patient, diagnosis, tooth-chart and signature data for one document record. The caller sets
 * PatientInfo and Seq, then calls ShowDocument, which loads the record's rows through DBDocument
 * and writes them into the labels and table cells. The language flag given to the three-argument
 * constructor is stored in ForeignPrint; "E" switches the static captions to English and picks the
 * English clinic, date and doctor-name values throughout. mfnImgBox separately places an optional
 * image in the report footer.
 */
using iProCloud.DBService;
using iProCloud.Util;
using iProCloud.Model;
using welroRen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace iProCloud.Document
{
    public partial class PrintTreatRequest : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Data-access helper that ShowDocument queries for the document's rows; created in both
        /// constructors.
        /// </summary>
        private DBDocument _dbDocument;
        /// <summary>
        /// Language flag: "E" selects English captions and values, and any other non-null value
        /// keeps the Korean layout. ShowDocument calls Equals on it, so it must be non-null by
        /// then.
        /// </summary>
        private string ForeignPrint;

        /// <summary>
        /// Source of chart number, name, birth date, gender and the encrypted ID; ShowDocument
        /// reads it without a null check, so it must be set first.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
        public int Seq { get; set; }
        public string DocType { get; set; }

        /// <summary>
        /// Leaves ForeignPrint null, so ShowDocument cannot run on a report built only through this
        /// constructor.
        /// </summary>
        public PrintTreatRequest()
        {
            InitializeComponent();
            _dbDocument = new DBDocument();
        }
        /// <summary>
        /// Sets the language flag and applies the captions right away, so the text is in place
        /// before ShowDocument fills the values.
        /// </summary>
        public PrintTreatRequest(string p_ForeignPrint, int p_Seq, Image img)
        {
            // Must run first: mfnForeignPrint writes to controls that exist only after the layout
            // is built.
            InitializeComponent();
            this.ForeignPrint = p_ForeignPrint;
            this._dbDocument = new DBDocument();
            mfnForeignPrint(p_ForeignPrint);
        }

        /// <summary>
        /// 주민등록번호 사진 출력
        /// </summary>
        public void mfnImgBox(Image img)
        {
            // A null image hides the picture box, so the footer shows nothing in its place.
            if (img != null)
            {
                // Any image wider than 735 or taller than 1060 gets the fixed box; for example,
                // 1000x500 is drawn at 514x742, since StretchImage fills the box regardless of
                // aspect ratio.
                if (img.Size.Width > 735 || img.Size.Height > 1060)
                {
                    PicBoxImg.Size = new Size(514, 742);
                }
                else
                {
                    // Smaller images keep their own pixel size, so a 300x200 image is placed at
                    // 300x200.
                    PicBoxImg.Size = new Size(img.Size.Width, img.Size.Height);
                }

                PicBoxImg.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                PicBoxImg.Image = img;
            }
            else
                PicBoxImg.Visible = false;
        }

        /// <summary>
        /// Only the exact value "E" changes anything; for other values the designer's Korean
        /// captions and 9.75pt fonts stay as they are.
        /// </summary>
        private void mfnForeignPrint(string p_ForeignPrint)
        {
            // 영문 출력 수정
            if (p_ForeignPrint.Equals("E"))
            {
                xrLabel1.Text = "Medical Referral";
                xrTableCell4.Text = "Record";
                xrTableCell19.Text = "Item";
                xrTableCell7.Text = "Name";
                xrTableCell20.Text = "Patient ID";
                xrTableCell10.Text = "DOB";
                xrTableCell21.Text = "Age";
                xrTableCell24.Text = "Sex";
                xrTableCell13.Text = "Address";
                xrTableCell1.Text = "Diagnosis";
                xrTableCell16.Text = "Classification";
                // The caption is split across two lines with a newline so it fits the single
                // header cell that repeats on every page.
                xrTableCell45.Text = "Medical History/" + System.Environment.NewLine + " Medical Opinion";
                xrTableCell47.Text = "Replay";
                xrLabel13.Text = "Date : ";
                xrLabel9.Text = "Issuing Institution : ";
                xrLabel10.Text = "Address : ";
                xrLabel11.Text = "Tel : ";
                xrLabel12.Text = "License Number : ";
                xrLabel8.Text = "Doctor's Name : ";

                // 폰트 수정으로 Text 관련 부분 작아짐.
                xrTableCell5.Font = new System.Drawing.Font("굴림체", 11F);
                // The same 11pt font goes on each cell and label that ShowDocument fills with
                // values, not on the caption cells.
                xrTableCell3.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell8.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell15.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell11.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell18.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell12.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell14.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell2.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell17.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell46.Font = new System.Drawing.Font("굴림체", 11F);
                xrTableCell48.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel13.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel9.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel10.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel11.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel12.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel8.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel2.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel3.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel5.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel6.Font = new System.Drawing.Font("굴림체", 11F);
                xrLabel7.Font = new System.Drawing.Font("굴림체", 11F);
            }
        }

        /// <summary>
        /// Shades the tooth-chart cells named in a pipe-separated list, or removes the chart when
        /// the list is empty.
        /// </summary>
        private void mfnPrintTeethNo(string astrToothNo)
        {
            // An empty list hides the chart table and both red cross lines, so no blank chart is
            // printed.
            if (astrToothNo.Equals(""))
            {
                xrTable3.Visible = false;
                xrLine1.Visible = false;
                xrLine2.Visible = false;
                // The hidden controls are moved up to the y offset where xrTable1 starts (63).
                // Together with the height cut below, this keeps the collapsed header from leaving
                // a gap.
                xrTable3.Location = new Point(8, 63);
                xrLine1.Location = new Point(125, 100);
                xrLine2.Location = new Point(333, 65);
                // Takes the chart height (80 in the layout) off the header, so 339 becomes 259.
                ReportHeader.Height = ReportHeader.Height - xrTable3.Height;
            }
            else
            {
                string lToothNo;
                // Each entry is handled on its own; repeated entries just set the same cell gray
                // again.
                foreach (string lToothNumber in astrToothNo.Split('|'))
                {
                    // Only the first two characters count, so "16x" shades cell16. Each entry must
                    // be at least two characters long or Substring throws.
                    lToothNo = lToothNumber.Substring(0, 2);
                    // Codes that match no cell leave the chart unchanged. Cells are never reset,
                    // so a second call adds to the shading from the first.
                    if (lToothNo.Equals("11")) cell11.BackColor = Color.Gray;
                    if (lToothNo.Equals("12")) cell12.BackColor = Color.Gray;
                    if (lToothNo.Equals("13")) cell13.BackColor = Color.Gray;
                    if (lToothNo.Equals("14")) cell14.BackColor = Color.Gray;
                    if (lToothNo.Equals("15")) cell15.BackColor = Color.Gray;
                    if (lToothNo.Equals("16")) cell16.BackColor = Color.Gray;
                    if (lToothNo.Equals("17")) cell17.BackColor = Color.Gray;
                    if (lToothNo.Equals("18")) cell18.BackColor = Color.Gray;

                    if (lToothNo.Equals("21")) cell21.BackColor = Color.Gray;
                    if (lToothNo.Equals("22")) cell22.BackColor = Color.Gray;
                    if (lToothNo.Equals("23")) cell23.BackColor = Color.Gray;
                    if (lToothNo.Equals("24")) cell24.BackColor = Color.Gray;
                    if (lToothNo.Equals("25")) cell25.BackColor = Color.Gray;
                    if (lToothNo.Equals("26")) cell26.BackColor = Color.Gray;
                    if (lToothNo.Equals("27")) cell27.BackColor = Color.Gray;
                    if (lToothNo.Equals("28")) cell28.BackColor = Color.Gray;

                    if (lToothNo.Equals("31")) cell31.BackColor = Color.Gray;
                    if (lToothNo.Equals("32")) cell32.BackColor = Color.Gray;
                    if (lToothNo.Equals("33")) cell33.BackColor = Color.Gray;
                    if (lToothNo.Equals("34")) cell34.BackColor = Color.Gray;
                    if (lToothNo.Equals("35")) cell35.BackColor = Color.Gray;
                    if (lToothNo.Equals("36")) cell36.BackColor = Color.Gray;
                    if (lToothNo.Equals("37")) cell37.BackColor = Color.Gray;
                    if (lToothNo.Equals("38")) cell38.BackColor = Color.Gray;

                    if (lToothNo.Equals("41")) cell41.BackColor = Color.Gray;
                    if (lToothNo.Equals("42")) cell42.BackColor = Color.Gray;
                    if (lToothNo.Equals("43")) cell43.BackColor = Color.Gray;
                    if (lToothNo.Equals("44")) cell44.BackColor = Color.Gray;
                    if (lToothNo.Equals("45")) cell45.BackColor = Color.Gray;
                    if (lToothNo.Equals("46")) cell46.BackColor = Color.Gray;
                    if (lToothNo.Equals("47")) cell47.BackColor = Color.Gray;
                    if (lToothNo.Equals("48")) cell48.BackColor = Color.Gray;

                    // Codes 51–85 map to the lettered cells A–E in the two middle rows.
                    if (lToothNo.Equals("51")) cell51.BackColor = Color.Gray;
                    if (lToothNo.Equals("52")) cell52.BackColor = Color.Gray;
                    if (lToothNo.Equals("53")) cell53.BackColor = Color.Gray;
                    if (lToothNo.Equals("54")) cell54.BackColor = Color.Gray;
                    if (lToothNo.Equals("55")) cell55.BackColor = Color.Gray;

                    if (lToothNo.Equals("61")) cell61.BackColor = Color.Gray;
                    if (lToothNo.Equals("62")) cell62.BackColor = Color.Gray;
                    if (lToothNo.Equals("63")) cell63.BackColor = Color.Gray;
                    if (lToothNo.Equals("64")) cell64.BackColor = Color.Gray;
                    if (lToothNo.Equals("65")) cell65.BackColor = Color.Gray;

                    if (lToothNo.Equals("71")) cell71.BackColor = Color.Gray;
                    if (lToothNo.Equals("72")) cell72.BackColor = Color.Gray;
                    if (lToothNo.Equals("73")) cell73.BackColor = Color.Gray;
                    if (lToothNo.Equals("74")) cell74.BackColor = Color.Gray;
                    if (lToothNo.Equals("75")) cell75.BackColor = Color.Gray;

                    if (lToothNo.Equals("81")) cell81.BackColor = Color.Gray;
                    if (lToothNo.Equals("82")) cell82.BackColor = Color.Gray;
                    if (lToothNo.Equals("83")) cell83.BackColor = Color.Gray;
                    if (lToothNo.Equals("84")) cell84.BackColor = Color.Gray;
                    if (lToothNo.Equals("85")) cell85.BackColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Needs PatientInfo, Seq and a non-null ForeignPrint. The clinic labels are filled before
        /// the query, so they appear even when no record is found.
        /// </summary>
        public void ShowDocument()
        {
            StringBuilder sb = new StringBuilder();

            //의원정보
            xrLabel3.Text = ForeignPrint.Equals("E") ? VariableMgr.ClinicInfo.gEClinicName : VariableMgr.ClinicInfo.gClinicName;
            xrLabel4.Text = ForeignPrint.Equals("E") ? VariableMgr.ClinicInfo.gEAddress : VariableMgr.ClinicInfo.gAddress;
            xrLabel5.Text = VariableMgr.ClinicInfo.gTelNo;

            List<MySqlParameter> paramList = new List<MySqlParameter> { new MySqlParameter("@iSeq", Seq) };
            // Passes the report's Name and "QP" with @iSeq to DBDocument. Some fields below come
            // from the first row and others from the last; with one row both are the same row.
            DataTable dt = this._dbDocument.ExecuteData(this.Name, "QP", paramList);

            // 환자정보
            if (dt.Rows.Count == 0)
                return;

            // When the query returns no rows, this and every later field stays blank.
            xrTableCell5.Text = PatientInfo.ChartID;
            // An empty YearSeq falls back to "IssueDate-DocSeq", so DocSeq 3 prints as the
            // issue-date value followed by "-3".
            xrTableCell3.Text = string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString()) ? string.Format("{0}-{1}", dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString(), dt.Rows[dt.Rows.Count - 1]["DocSeq"].ToString()) : dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString();
            xrTableCell8.Text = PatientInfo.Name;
            xrTableCell11.Text = this.ForeignPrint.Equals("E") ? Common.getEngDate(PatientInfo.BirthDate) : Common.getHangleDate(PatientInfo.BirthDate);
            // The Korean form wraps the age, so 35 prints as "만 35세"; the English form prints just
            // "35".
            xrTableCell18.Text = this.ForeignPrint.Equals("E") ? dt.Rows[0]["Age"].ToString() : "만 " + dt.Rows[0]["Age"].ToString() + "세";
            xrTableCell12.Text = PatientInfo.Gender;
            xrTableCell14.Text = dt.Rows[dt.Rows.Count - 1]["Address"].ToString();

            //진료유형
            xrLabel14.Text = dt.Rows[dt.Rows.Count - 1]["UseMethod"].ToString();

            //병명
            sb.Clear();
            // Each diagnosis becomes "(code)name" on its own line. A newline goes in only when
            // something has already been written, so the text never starts with a blank line.
            if (!string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["DxDivName1"].ToString()))
            {
                sb.Append("(");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxCode"].ToString());
                sb.Append(")");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxDivName1"].ToString());
            }

            // This second entry is included when DxCode2 is filled; the third to fifth entries are
            // included when their DxDivName column is filled.
            if (!string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["DxCode2"].ToString()))
            {
                if (sb.Length != 0)
                    sb.Append(Environment.NewLine);
                sb.Append("(");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxCode2"].ToString());
                sb.Append(")");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxDivName2"].ToString());
            }

            if (!string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["DxDivName3"].ToString()))
            {
                if (sb.Length != 0)
                    sb.Append(Environment.NewLine);
                sb.Append("(");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxCode3"].ToString());
                sb.Append(")");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxDivName3"].ToString());
            }

            if (!string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["DxDivName4"].ToString()))
            {
                if (sb.Length != 0)
                    sb.Append(Environment.NewLine);
                sb.Append("(");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxCode4"].ToString());
                sb.Append(")");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxDivName4"].ToString());
            }

            if (!string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["DxDivName5"].ToString()))
            {
                if (sb.Length != 0)
                    sb.Append(Environment.NewLine);
                sb.Append("(");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxCode5"].ToString());
                sb.Append(")");
                sb.Append(dt.Rows[dt.Rows.Count - 1]["DxDivName5"].ToString());
            }

            // The diagnosis-code lines go in the classification cell (multiline), and the
            // diagnosis name goes in the separate cell below.
            xrTableCell17.Text = sb.ToString();
            xrTableCell2.Text = dt.Rows[dt.Rows.Count - 1]["DxName"].ToString();

            // Any exception in the signature block is swallowed and the rest of the document is
            // still filled. PicView may already be visible by then, with no image loaded.
            try
            {
                if (dt.Rows[0]["JikinPYN"].ToString() == "Y")
                {
                    PicView.Visible = true;
                    // JikinData must hold a byte array; a DBNull value makes the cast throw, and
                    // the catch below absorbs it.
                    PicView.Image = this.mfnGetImage((Byte[])dt.Rows[0]["JikinData"]);
                    // The signature's x position follows the doctor-name length: 12 characters
                    // give 290, and each extra character up to 17 adds 15 (17 gives 365). Any
                    // other length uses 238, always at y 117.
                    if (ForeignPrint.Equals("E"))
                        winControlContainer1.Location = new Point(dt.Rows[0]["EName"].ToString().Length > 11 && dt.Rows[0]["EName"].ToString().Length < 13 ? 290 : dt.Rows[0]["EName"].ToString().Length > 12 && dt.Rows[0]["EName"].ToString().Length < 14 ? 305 : dt.Rows[0]["EName"].ToString().Length > 13 && dt.Rows[0]["EName"].ToString().Length < 15 ? 320 : dt.Rows[0]["EName"].ToString().Length > 14 && dt.Rows[0]["EName"].ToString().Length < 16 ? 335 : dt.Rows[0]["EName"].ToString().Length > 15 && dt.Rows[0]["EName"].ToString().Length < 17 ? 350 : dt.Rows[0]["EName"].ToString().Length > 16 && dt.Rows[0]["EName"].ToString().Length < 18 ? 365 : 238, 117);
                    else
                        winControlContainer1.Location = new Point(dt.Rows[0]["Name"].ToString().Length > 11 && dt.Rows[0]["Name"].ToString().Length < 13 ? 290 : dt.Rows[0]["Name"].ToString().Length > 12 && dt.Rows[0]["Name"].ToString().Length < 14 ? 305 : dt.Rows[0]["Name"].ToString().Length > 13 && dt.Rows[0]["Name"].ToString().Length < 15 ? 320 : dt.Rows[0]["Name"].ToString().Length > 14 && dt.Rows[0]["Name"].ToString().Length < 16 ? 335 : dt.Rows[0]["Name"].ToString().Length > 15 && dt.Rows[0]["Name"].ToString().Length < 17 ? 350 : dt.Rows[0]["Name"].ToString().Length > 16 && dt.Rows[0]["Name"].ToString().Length < 18 ? 365 : 238, 117);
                }
            }
            catch
            { }

            // 치과주요소견 치아번호
            mfnPrintTeethNo(dt.Rows[0]["ToothNo"].ToString());

            // 병력소견
            xrTableCell46.Text = dt.Rows[0]["Note"].ToString();

            // 회신
            xrTableCell48.Text = dt.Rows[0]["Bigo"].ToString();


            // 의뢰내용
            xrLabel2.Text = this.ForeignPrint.Equals("E") ? Common.getEngDate(dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString()) : Common.getHangleDate(dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString());
            // License number and doctor name fill the value labels to the right of their captions
            // in the footer block.
            xrLabel6.Text = dt.Rows[dt.Rows.Count - 1]["LicenseNo"].ToString();
            xrLabel7.Text = ForeignPrint.Equals("E") ? dt.Rows[dt.Rows.Count - 1]["EName"].ToString() : dt.Rows[dt.Rows.Count - 1]["Name"].ToString();


            // A Seq of zero or less leaves the ID cell empty instead of decrypting PatientInfo.ID.
            if(Seq <= 0)
            {
                xrTableCell15.Text = "";
            }
            else
            {
                // PatientInfo.ID is passed to CryptoHelper.GetDecryptSSN, and the result fills the
                // ID cell.
                xrTableCell15.Text = CryptoHelper.GetDecryptSSN(PatientInfo.ID);
            }
        }

        /// <summary>
        /// Decodes the signature bytes with Image.FromStream. The MemoryStream is left open because
        /// GDI+ needs the source stream for as long as the image is used.
        /// </summary>
        private System.Drawing.Image mfnGetImage(Byte[] aImageByte)
        {
            //@@ 데이터가 없는 경우 InvalidArgumentException 에러 발생하니 체크 후 사용 mfnNullToSpace(aImageByte), 외국인 dbimage null이면 화면 닫힘  
            return System.Drawing.Image.FromStream(new MemoryStream((aImageByte)));
        } 
    }
}
