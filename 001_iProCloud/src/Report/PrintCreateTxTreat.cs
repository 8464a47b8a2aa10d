/*
 * Builds a fixed A4 chart print: a page header band with the title, the patient text and a column
 * header table, and a detail band whose single bound table row repeats once per item in
 * DataSource. The constructor flags fix the column set for the report's lifetime. makePrintData
 * then fills the title and patient text and sets DataSource to a list of PrintRow, and MakeFile
 * exports the result. Callers construct the report, set PatientInfo, call makePrintData and then
 * MakeFile, because the title, patient text and rows only exist after makePrintData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;

namespace iProCloud.Report
{
    /// <summary>
    /// The printed chart (TxPrint): the clinic and the patient on top, then one line per chart record
    /// (date, kind, tooth, content, doctor, nurse, price). The flags of the constructor say which columns
    /// and patient items are shown.
    /// </summary>
    public class PrintCreateTxTreat : XtraReport
    {
        /// <summary>
        /// One printed line; the property names are the binding members listed in the constructor,
        /// so renaming one leaves its column blank.
        /// </summary>
        public class PrintRow
        {
            public string MDate { get; set; }
            public string KindName { get; set; }
            public string Tooth { get; set; }
            public string Content { get; set; }
            public string Doctor { get; set; }
            public string Nurse { get; set; }
            public string Price { get; set; }
        }

        /// <summary>
        /// When this is "Y", only charts whose ESignYN is "Y" are printed; any other value prints
        /// every chart.
        /// </summary>
        readonly string _esignYN;
        readonly bool _doctorVisible, _priceVisible, _ssnVisible, _medicalVisible, _cautionVisible, _nurseVisible;
        readonly XRLabel lblTitle = new XRLabel { LocationFloat = new PointFloat(0, 0), SizeF = new SizeF(650, 30), Font = new DXFont("맑은 고딕", 14F, DXFontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        readonly XRLabel lblPatient = new XRLabel { LocationFloat = new PointFloat(0, 35), SizeF = new SizeF(650, 40), Font = new DXFont("맑은 고딕", 9F), Multiline = true };
        readonly XRTable tblHeader = new XRTable { LocationFloat = new PointFloat(0, 80), Borders = BorderSide.All, Font = new DXFont("맑은 고딕", 9F, DXFontStyle.Bold) };
        /// <summary>
        /// Has no top border, so each repeated line shares its upper edge with the bottom border of
        /// the line above, or with the header table.
        /// </summary>
        readonly XRTable tblDetail = new XRTable { LocationFloat = new PointFloat(0, 0), Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom, Font = new DXFont("맑은 고딕", 9F) };

        public PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// Columns are built here, so the visibility flags cannot change after construction.
        /// </summary>
        public PrintCreateTxTreat(string esignYN, bool doctorVisible, bool priceVisible, bool ssnVisible, bool medicalVisible, bool cautionVisible, bool nurseVisible)
        {
            _esignYN = esignYN; _doctorVisible = doctorVisible; _priceVisible = priceVisible; _ssnVisible = ssnVisible;
            _medicalVisible = medicalVisible; _cautionVisible = cautionVisible; _nurseVisible = nurseVisible;
            Margins = new DXMargins(50, 50, 50, 50);
            PaperKind = System.Drawing.Printing.PaperKind.A4;

            // Column: header text, bound member, width; the flags drop the columns not shown.
            var cols = new List<Tuple<string, string, float>>
            {
                Tuple.Create("날짜", "MDate", 75f), Tuple.Create("구분", "KindName", 70f), Tuple.Create("치아", "Tooth", 60f), Tuple.Create("내용", "Content", 0f),
            };
            if (_doctorVisible) cols.Add(Tuple.Create("의사", "Doctor", 60f));
            if (_nurseVisible) cols.Add(Tuple.Create("간호사", "Nurse", 60f));
            if (_priceVisible) cols.Add(Tuple.Create("금액", "Price", 60f));
            // Content takes whatever width the fixed columns leave on the 650 page width. With
            // doctor, nurse and price all shown: 75+70+60+60+60+60 = 385, so content gets 265;
            // with none of them shown: 650-205 = 445.
            float content = 650 - cols.Sum(c => c.Item3);
            var head = new XRTableRow();
            var line = new XRTableRow();
            foreach (var c in cols)
            {
                // A width of 0 marks the content column, which receives the computed remainder.
                float w = c.Item3 == 0 ? content : c.Item3;
                head.Cells.Add(new XRTableCell { Text = c.Item1, WidthF = w, TextAlignment = TextAlignment.MiddleCenter });
                var cell = new XRTableCell { WidthF = w, Multiline = true };
                // Binds the cell's Text to the PrintRow property of the same name for each data
                // item.
                cell.DataBindings.Add("Text", null, c.Item2);
                line.Cells.Add(cell);
            }
            tblHeader.Rows.Add(head); tblHeader.SizeF = new SizeF(650, 22);
            tblDetail.Rows.Add(line); tblDetail.SizeF = new SizeF(650, 22);

            // 105 fits the title (0–30), the patient label (35–75) and the 22-high header table
            // starting at 80.
            var header = new PageHeaderBand { HeightF = 105 };
            header.Controls.AddRange(new XRControl[] { lblTitle, lblPatient, tblHeader });
            var detail = new DetailBand { HeightF = 22 };
            detail.Controls.Add(tblDetail);
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 50 }, header, detail, new BottomMarginBand { HeightF = 50 } });
        }

        /// <summary>Makes the print lines from the chart rows (oldest first) and the patient header.</summary>
        public void makePrintData(List<TXChart> txCharts)
        {
            lblTitle.Text = VariableMgr.ClinicInfo.gClinicName + " 진료기록부";
            string patient = "";
            if (PatientInfo != null)
            {
                patient = $"차트번호: {PatientInfo.ChartID}   성명: {PatientInfo.Name}";
                if (_ssnVisible) patient += $"   주민번호: {PatientInfo.Ssn}";
                patient += $"   연락처: {PatientInfo.CellPhone}   주소: {PatientInfo.Addr}";
                // The alert and caution lookups run only when the patient has an ID; the alert
                // line prints the first element of the lookup result.
                if (!string.IsNullOrEmpty(PatientInfo.ID))
                {
                    if (_medicalVisible) patient += "\r\n메디컬얼럿: " + TXCommon.getMedicalAlert(PatientInfo.ID)[0];
                    if (_cautionVisible) patient += "\r\n주의사항: " + TXCommon.getCaution(PatientInfo.ID);
                }
            }
            lblPatient.Text = patient;
            // A null list yields an empty report. Rows are sorted by date and then time, so the
            // oldest prints first whatever order the caller passes.
            DataSource = (txCharts ?? new List<TXChart>())
                .Where(t => _esignYN != "Y" || t.ESignYN == "Y")
                .OrderBy(t => t.MDate).ThenBy(t => t.MTime)
                .Select(t => new PrintRow
                {
                    MDate = t.MDate, KindName = t.KindName, Tooth = t.Tooth, Doctor = t.Doctor, Nurse = t.NurseID, Price = t.Price,
                    Content = (t.FilterMedicalName ?? Regex.Replace(Convert.ToString(t.MedicalName), "<[^>]*>", ""))
                        + (string.IsNullOrEmpty(t.TxSelectNames) ? "" : " (" + t.TxSelectNames + ")"),
                }).ToList();
        }

        /// <summary>Writes the printed chart as a file of the given format ("tif" or "pdf") in the temp folder and returns its path.</summary>
        public string MakeFile(string format)
        {
            // The name comes from makeFileName with the current time and the chart ID, or an empty
            // ID when no patient is set. The format string is used as the extension exactly as
            // given.
            string file = Path.Combine(Path.GetTempPath(), TXCommon.makeFileName(DateTime.Now, PatientInfo?.ChartID ?? "") + "." + format);
            // Any format other than "pdf" is exported as TIFF, with all pages in one file.
            if (format == "pdf") ExportToPdf(file);
            else ExportToImage(file, new ImageExportOptions { Format = (DXImageFormat)System.Drawing.Imaging.ImageFormat.Tiff, ExportMode = ImageExportMode.SingleFilePageByPage });
            return file;
        }
    }
}
