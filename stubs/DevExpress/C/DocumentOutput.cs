// Stand-in for DevExpress (DevExpress.XtraPrinting): what a built document is shown, printed and exported with.
// Pages are drawn with GDI+ in hundredths of an inch; files are written from page pictures (PDF, images) or page texts (Excel).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal static class DocumentOutput
    {
        internal static Bitmap Render(PrintingSystemBase ps, int index, float dpi)
        {
            Page p = ps.Pages[index];
            var bmp = new Bitmap(Math.Max(1, (int)(p.Size.Width * dpi / 100)), Math.Max(1, (int)(p.Size.Height * dpi / 100)));
            // Drawn at 100 dots per inch scaled up, so that one unit is a hundredth of an inch and fonts keep their size.
            bmp.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(dpi / 100, dpi / 100);
                p.Draw(g, index, ps.Pages.Count);
            }
            bmp.SetResolution(dpi, dpi);
            return bmp;
        }

        internal static DialogResult ShowPreview(PrintingSystemBase ps, bool modal)
        {
            var form = new Form { Text = "Preview", Size = new Size(900, 1000), StartPosition = FormStartPosition.CenterScreen };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            for (int i = 0; i < ps.Pages.Count; i++)
                panel.Controls.Add(new PictureBox { Image = Render(ps, i, 96), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
            var bar = new ToolStrip();
            bar.Items.Add("Print", null, (s, e) => Print(ps, null, true));
            bar.Items.Add("PDF", null, (s, e) =>
            {
                using (var d = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf" })
                    if (d.ShowDialog(form) == DialogResult.OK) ExportToPdf(ps, d.FileName);
            });
            form.Controls.Add(panel);
            form.Controls.Add(bar);
            if (modal) using (form) return form.ShowDialog();
            form.Show();
            return DialogResult.None;
        }

        internal static bool Print(PrintingSystemBase ps, string printerName, bool dialog)
        {
            if (ps.Pages.Count == 0) return false;
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                doc.DefaultPageSettings.Landscape = ps.Pages[0].Size.Width > ps.Pages[0].Size.Height;
                if (dialog)
                    using (var d = new PrintDialog { Document = doc, UseEXDialog = true })
                        if (d.ShowDialog() != DialogResult.OK) return false;
                int i = 0;
                doc.PrintPage += (s, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    ps.Pages[i].Draw(e.Graphics, i, ps.Pages.Count);
                    e.HasMorePages = ++i < ps.Pages.Count;
                };
                ps.OnStartPrint(doc);
                doc.Print();
            }
            return true;
        }

        internal static void ExportToImage(PrintingSystemBase ps, string path, ImageExportOptions options)
        {
            ImageFormat format = (ImageFormat)(options?.Format ?? DevExpress.Drawing.DXImageFormat.Png);
            float dpi = options?.Resolution ?? 96;
            ImageExportMode mode = options?.ExportMode ?? ImageExportMode.SingleFile;
            var pages = Enumerable.Range(0, ps.Pages.Count).Select(i => Render(ps, i, dpi)).ToList();
            if (pages.Count == 0) return;
            if (mode == ImageExportMode.DifferentFiles)
            {
                for (int i = 0; i < pages.Count; i++)
                    pages[i].Save(i == 0 ? path : Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + (i + 1) + Path.GetExtension(path)), format);
            }
            else if (format.Guid != ImageFormat.Tiff.Guid || pages.Count == 1 || !SaveFrames(pages, path))
            {
                // One picture holding every page, one under the other.
                using (var all = new Bitmap(pages.Max(b => b.Width), pages.Sum(b => b.Height)))
                {
                    all.SetResolution(dpi, dpi);
                    using (Graphics g = Graphics.FromImage(all))
                    {
                        g.Clear(Color.White);
                        int y = 0;
                        foreach (Bitmap b in pages) { g.DrawImageUnscaled(b, 0, y); y += b.Height; }
                    }
                    all.Save(path, format);
                }
            }
            pages.ForEach(b => b.Dispose());
        }

        /// <summary>Writes a TIFF file with one frame per page; false where the graphics library cannot.</summary>
        static bool SaveFrames(List<Bitmap> pages, string path)
        {
            try
            {
                ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Tiff.Guid);
                var ep = new EncoderParameters(1);
                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.MultiFrame);
                pages[0].Save(path, codec, ep);
                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.FrameDimensionPage);
                for (int i = 1; i < pages.Count; i++) pages[0].SaveAdd(pages[i], ep);
                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)EncoderValue.Flush);
                pages[0].SaveAdd(ep);
                return true;
            }
            catch (Exception e) when (e is NotImplementedException || e is System.Runtime.InteropServices.ExternalException)
            {
                return false;
            }
        }

        /// <summary>Writes a PDF holding one JPEG picture per page.</summary>
        internal static void ExportToPdf(PrintingSystemBase ps, Stream stream)
        {
            var offsets = new List<long>();
            var pdf = new BinaryWriter(stream);
            long start = stream.Position;
            void Raw(string s) => pdf.Write(Encoding.ASCII.GetBytes(s));
            void Obj(string s) { offsets.Add(stream.Position - start); Raw((offsets.Count) + " 0 obj\n" + s); }
            int n = ps.Pages.Count;
            Raw("%PDF-1.4\n");
            Obj("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            Obj("<< /Type /Pages /Count " + n + " /Kids [" + string.Join(" ", Enumerable.Range(0, n).Select(i => (3 + i * 3) + " 0 R")) + "] >>\nendobj\n");
            for (int i = 0; i < n; i++)
            {
                int id = 3 + i * 3;
                float w = ps.Pages[i].Size.Width * 0.72f, h = ps.Pages[i].Size.Height * 0.72f;
                byte[] jpg;
                int pw, ph;
                using (Bitmap b = Render(ps, i, 150))
                using (var ms = new MemoryStream())
                {
                    b.Save(ms, ImageFormat.Jpeg);
                    jpg = ms.ToArray(); pw = b.Width; ph = b.Height;
                }
                string content = string.Format(System.Globalization.CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} 0 0 cm /Im0 Do Q", w, h);
                Obj(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /XObject << /Im0 {2} 0 R >> >> /Contents {3} 0 R >>\nendobj\n", w, h, id + 2, id + 1));
                Obj("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
                Obj("<< /Type /XObject /Subtype /Image /Width " + pw + " /Height " + ph + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpg.Length + " >>\nstream\n");
                pdf.Write(jpg);
                Raw("\nendstream\nendobj\n");
            }
            long xref = stream.Position - start;
            var sb = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) sb.Append(o.ToString("0000000000") + " 00000 n \n");
            sb.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Raw(sb.ToString());
            pdf.Flush();
        }

        internal static void ExportToPdf(PrintingSystemBase ps, string path)
        {
            using (var fs = File.Create(path)) ExportToPdf(ps, fs);
        }

        /// <summary>Writes the page texts as a worksheet: one line per text row of a page, left to right.</summary>
        internal static void ExportToXlsx(PrintingSystemBase ps, string path)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            int r = 0;
            foreach (Page p in ps.Pages)
                foreach (var line in p.Items.Where(it => !string.IsNullOrEmpty(it.Text)).GroupBy(it => (int)Math.Round(it.Bounds.Top)).OrderBy(g => g.Key))
                {
                    sheet.Append("<row r=\"" + (++r) + "\">");
                    foreach (PageItem it in line.OrderBy(it => it.Bounds.Left))
                        sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(it.Text) + "</t></is></c>");
                    sheet.Append("</row>");
                }
            sheet.Append("</sheetData></worksheet>");
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                void Part(string name, string xml) { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(xml); }
                const string pkg = "http://schemas.openxmlformats.org/package/2006/", off = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
                Part("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"" + pkg + "content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"" + pkg + "relationships\"><Relationship Id=\"rId1\" Type=\"" + off + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + off + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"" + pkg + "relationships\"><Relationship Id=\"rId1\" Type=\"" + off + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Part("xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }
    }
}
