/*
 * Builds a DevExpress report in code for one stored document. The header band holds the title and
 * patient lines, the detail band grows one bordered label per filled item, and the footer shows
 * the issue date, clinic, doctor and seal. The caller sets PatientInfo, DocType and Seq, may
 * replace Items or call mfnImgBox, and then calls ShowDocument before CreateDocument. ShowDocument
 * reads the row through DBDocument QP and stacks the labels from the top down, placing any image
 * after them. The subclasses shown here only choose a title, in Korean or, for gubun "E", in
 * English.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;

namespace iProCloud.Document
{
    /// <summary>
    /// The print of one issued document (DBDocument tag QP: the Document row with the doctor): title, patient, the
    /// filled-in items of the row, issue date, clinic and doctor with the doctor's seal. The certificate reports
    /// (진단서, 확인서, 소견서 ...) are this print under their own titles.
    /// </summary>
    public class DocumentPrint : XtraReport
    {
        public PatientInfo PatientInfo { get; set; }
        public string DocType { get; set; }
        public int Seq { get; set; }

        /// <summary>(caption, column) pairs printed when the row has a value.</summary>
        public List<(string, string)> Items = new List<(string, string)>
        {
            ("병명", "DxName"), ("질병분류기호", "DxCode"), ("발병일", "BeginDate"), ("초진일", "FirstTxDate"), ("치료개시일", "StartTxDate"),
            ("치료기간", "FromTreatTerm"), ("~", "ToTreatTerm"), ("치아", "ToothNo"),
            ("", "Title1"), ("", "Title2"), ("", "Title3"), ("", "Title4"), ("", "Title5"), ("", "Title6"), ("", "Title7"), ("", "Title8"), ("", "Title9"), ("", "Title10"),
            ("소견", "Note"), ("비고", "Bigo"),
        };

        readonly ReportHeaderBand header = new ReportHeaderBand { HeightF = 150F };
        /// <summary>
        /// The detail band starts at height 0, and ShowDocument sets it to the stacked height.
        /// </summary>
        readonly DetailBand detail = new DetailBand { HeightF = 0F };
        readonly ReportFooterBand footer = new ReportFooterBand { HeightF = 200F };
        readonly XRLabel lblTitle = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F), SizeF = new SizeF(650F, 45F), Font = new Font("맑은 고딕", 20F, FontStyle.Bold), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
        readonly XRLabel lblPatient = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F), SizeF = new SizeF(650F, 70F), Font = new Font("맑은 고딕", 10F), Multiline = true };
        readonly XRLabel lblClinic = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F), SizeF = new SizeF(520F, 120F), Font = new Font("맑은 고딕", 10F), Multiline = true };
        /// <summary>
        /// Holds the doctor's seal, which is filled only when the doctor's row allows it.
        /// </summary>
        readonly XRPictureBox picJikin = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(540F, 60F), SizeF = new SizeF(80F, 80F), Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage };
        /// <summary>
        /// Stays hidden until mfnImgBox supplies an image, and ShowDocument places it only when it
        /// is visible.
        /// </summary>
        readonly XRPictureBox picImage = new XRPictureBox { Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage, Visible = false };

        public DocumentPrint(string title)
        {
            lblTitle.Text = title;
            header.Controls.AddRange(new XRControl[] { lblTitle, lblPatient });
            footer.Controls.AddRange(new XRControl[] { lblClinic, picJikin });
            Bands.AddRange(new Band[] { header, detail, footer });
            Margins = new DevExpress.Drawing.DXMargins(80F, 80F, 60F, 60F);
        }

        /// <summary>Reads the document and fills the print; with security the back of the resident number is hidden.</summary>
        public void ShowDocument(bool security = false)
        {
            // DocType is the first argument here, with null sent as an empty string, and Seq
            // selects the row.
            DataTable dt = new DBDocument().ExecuteData(DocType ?? "", "QP", new List<MySqlParameter> { new MySqlParameter("@iSeq", Seq) });
            // If no row comes back, the report keeps only its title.
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            string ssn = PatientInfo == null ? "" : PatientInfo.Ssn ?? "";
            // With security on, every character after the eighth is starred. For example, the
            // 14-character '123456-1234567' keeps '123456-1' and gets six '*'. Values of eight
            // characters or fewer print unchanged.
            if (security && ssn.Length > 8) ssn = ssn.Substring(0, 8) + new string('*', ssn.Length - 8);
            // Age and Address come from the document row and the rest from PatientInfo. Without
            // PatientInfo the patient block stays empty.
            if (PatientInfo != null)
                lblPatient.Text = "성명 : " + PatientInfo.Name + "    차트번호 : " + PatientInfo.ChartID + "    성별 : " + PatientInfo.Gender + "    나이 : " + dr["Age"]
                    + "\r\n주민등록번호 : " + ssn + "    생년월일 : " + PatientInfo.BirthDate + "\r\n주소 : " + dr["Address"];

            float y = 0F;
            foreach (var item in Items)
            {
                // Items whose column is missing or blank are skipped without leaving a gap, so y
                // advances only for printed lines.
                if (!dt.Columns.Contains(item.Item2) || string.IsNullOrWhiteSpace(dr[item.Item2].ToString())) continue;
                // An empty caption prints the value alone, as the Title* items do. CanGrow lets
                // long text make the label taller than 28.
                var label = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, y), SizeF = new SizeF(650F, 28F), Font = new Font("맑은 고딕", 11F), Multiline = true, CanGrow = true,
                    Text = (item.Item1 == "" ? "" : item.Item1 + " : ") + dr[item.Item2], Borders = DevExpress.XtraPrinting.BorderSide.Bottom };
                detail.Controls.Add(label);
                // Labels are spaced by a fixed 30; for example, after three printed items the next
                // label starts at y = 90.
                y += 30F;
            }
            if (picImage.Visible)
            {
                picImage.LocationFloat = new DevExpress.Utils.PointFloat(0F, y + 10F);
                detail.Controls.Add(picImage);
                // The image sits 10 below the last label and adds its own height plus 10 to the
                // band.
                y += picImage.SizeF.Height + 10F;
            }
            detail.HeightF = y;

            lblClinic.Text = "발행일 : " + dr["IssueDate"] + "\r\n의료기관 : " + VariableMgr.ClinicInfo.gClinicName + "\r\n주소 : " + VariableMgr.ClinicInfo.gAddress
                + "\r\n전화 : " + VariableMgr.ClinicInfo.gTelNo + "\r\n면허번호 : " + dr["LicenseNo"] + "    의사 : " + dr["Name"];
            // The seal is printed only when JikinPYN is 'Y' and JikinData holds image bytes.
            if (dr["JikinPYN"].ToString() == "Y" && dr["JikinData"] != DBNull.Value)
                picJikin.Image = Common.GetImage((byte[])dr["JikinData"]);
        }

        /// <summary>Prints the given image under the items.</summary>
        public void mfnImgBox(Image img)
        {
            if (img == null) return;
            // The width is capped at 650 to match the label width, and the height is scaled to
            // keep the aspect ratio. For example, a 1300x900 image prints at 650x450.
            picImage.SizeF = new SizeF(Math.Min(650F, img.Width), Math.Min(650F, img.Width) * img.Height / img.Width);
            picImage.Image = img;
            picImage.Visible = true;
        }
    }

    /// <summary>진단서 (English with "E").</summary>
    public class PrintMedicalCertificate : DocumentPrint { public PrintMedicalCertificate(string gubun) : base(gubun == "E" ? "Medical Certificate" : "진 단 서") { } }
    /// <summary>진료확인서 (English with "E").</summary>
    public class PrintTreatConfirmation : DocumentPrint { public PrintTreatConfirmation(string gubun) : base(gubun == "E" ? "Confirmation of Treatment" : "진 료 확 인 서") { } }
    /// <summary>내용증명서.</summary>
    public class PrintCertificationContents : DocumentPrint { public PrintCertificationContents(string gubun) : base(gubun == "E" ? "Certification of Contents" : "내 용 증 명 서") { } }
    /// <summary>소견서 with an attached image.</summary>
    public class PrintOnesViewNote : DocumentPrint { public PrintOnesViewNote(string gubun, Image img) : base(gubun == "E" ? "Medical Opinion" : "소 견 서") { } }
    /// <summary>수술확인서.</summary>
    public class PrintTreatOperation : DocumentPrint { public PrintTreatOperation() : base("수 술 확 인 서") { } }
    /// <summary>상해진단서.</summary>
    public class PrintWoundCertificate : DocumentPrint { public PrintWoundCertificate() : base("상 해 진 단 서") { } }
    /// <summary>병무용 진단서.</summary>
    public class PrintSoldierCertificate : DocumentPrint { public PrintSoldierCertificate() : base("병무용 진단서") { } }
}
