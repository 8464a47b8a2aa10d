/*
 * Builds a landscape report in code over a list of GalreriaDetailList rows: a page header with a
 * title and thirteen bordered captions, and a detail band of thirteen bordered labels, each bound
 * to one property. Caption, field and width share an index across the three arrays, so the arrays
 * must keep the same length and order.
 */
namespace iProCloud.GALRERIA.Report
{
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// 보험기록 출력: 보험기록(ReadGalreriaTreatment)에서 모은 내역을 환자, 진료일 순서 그대로 한 줄씩 찍는다.
    /// </summary>
    public class PrintInsuranceRecord : XtraReport
    {
        public PrintInsuranceRecord(List<GalreriaDetailList> data)
        {
            var header = new PageHeaderBand { HeightF = 50F };
            var detail = new DetailBand { HeightF = 20F };
            this.Bands.AddRange(new Band[] { header, detail });
            // Rows print in list order, because the report applies no sorting of its own.
            this.DataSource = data;
            this.Landscape = true;
            string[] caps = { "차트번호", "환자명", "진료일", "치아", "구분", "코드", "명칭", "1회량", "횟수", "일수", "금액", "상병", "청구확인" };
            string[] fields = { "ChartID", "Name", "TreatDate", "Tooth", "Gubun", "ItemCode", "ItemsName", "OneTimeMediDose", "Cnt", "Days", "Price", "SangByung", "Confirm" };
            float[] widths = { 70, 70, 75, 60, 50, 70, 200, 45, 40, 40, 70, 120, 50 };
            // x adds up the widths, so each caption sits directly above the label of its column.
            // The widths sum to 960.
            float x = 0;
            header.Controls.Add(new XRLabel { Text = "보험기록", LocationFloat = new DevExpress.Utils.PointFloat(0, 0), SizeF = new SizeF(400, 25),
                Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold) });
            for (int i = 0; i < fields.Length; i++)
            {
                header.Controls.Add(new XRLabel { Text = caps[i], LocationFloat = new DevExpress.Utils.PointFloat(x, 28), SizeF = new SizeF(widths[i], 22),
                    Borders = DevExpress.XtraPrinting.BorderSide.All, Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F, DevExpress.Drawing.DXFontStyle.Bold) });
                // Detail labels sit at y 0, while the captions sit at y 28, just under the 25-high
                // title in the 50-high header.
                var lbl = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, 0), SizeF = new SizeF(widths[i], 20),
                    Borders = DevExpress.XtraPrinting.BorderSide.All, Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F) };
                lbl.DataBindings.Add("Text", null, fields[i]);
                detail.Controls.Add(lbl);
                x += widths[i];
            }
        }
    }
}
