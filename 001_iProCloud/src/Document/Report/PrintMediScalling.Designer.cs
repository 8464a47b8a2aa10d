using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace iProCloud.Document.Report
{
    partial class PrintMediScalling
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintMediScalling));
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.xrLabel37 = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrCheckBox6 = new XRCheckBox();
            this.xrCheckBox5 = new XRCheckBox();
            this.xrCheckBox4 = new XRCheckBox();
            this.xrCheckBox3 = new XRCheckBox();
            this.xrLabel16 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrlblName = new XRLabel();
            this.xrlblSsn = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrCheckBox2 = new XRCheckBox();
            this.xrCheckBox1 = new XRCheckBox();
            this.xrLabel8 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrCheckBox8 = new XRCheckBox();
            this.xrCheckBox7 = new XRCheckBox();
            this.xrlblYear = new XRLabel();
            this.xrlblMonth = new XRLabel();
            this.xrlblDay = new XRLabel();
            this.xrlblName2 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.xrLabel50 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel52 = new XRLabel();
            this.xrLabel53 = new XRLabel();
            this.xrLabel54 = new XRLabel();
            this.xrLabel55 = new XRLabel();
            this.xrLabel56 = new XRLabel();
            this.xrLabel58 = new XRLabel();
            this.xrLabel59 = new XRLabel();
            this.xrLabel60 = new XRLabel();
            this.xrLabel38 = new XRLabel();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrlblName3 = new XRLabel();
            this.xrlblSsn2 = new XRLabel();
            this.xrlblYoNo = new XRLabel();
            this.xrlblYoName = new XRLabel();
            this.xrlblDate = new XRLabel();
            this.xrlblClinicName = new XRLabel();
            this.xrlblTelNo = new XRLabel();
            this.xrlblDoctor = new XRLabel();
            this.xrlblLicenseNo = new XRLabel();
            this.xrlblClinicNo = new XRLabel();
            this.xrlblday2 = new XRLabel();
            this.xrlblMonth2 = new XRLabel();
            this.xrlblYear2 = new XRLabel();
            this.xrPictureBox6 = new XRPictureBox();
            this.xrPictureBox1 = new XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 3.125F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel37,
            this.xrLabel36,
            this.xrLabel35,
            this.xrLabel34,
            this.xrLabel33,
            this.xrLabel32,
            this.xrLabel30,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel23,
            this.xrLabel24,
            this.xrLabel25,
            this.xrLabel29,
            this.xrCheckBox6,
            this.xrCheckBox5,
            this.xrCheckBox4,
            this.xrCheckBox3,
            this.xrLabel16,
            this.xrLabel17,
            this.xrLabel20,
            this.xrLabel14,
            this.xrLabel3,
            this.xrlblName,
            this.xrlblSsn,
            this.xrTable1,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel18,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel9,
            this.xrLabel7,
            this.xrTable2,
            this.xrCheckBox2,
            this.xrCheckBox1,
            this.xrLabel8,
            this.xrLabel15,
            this.xrCheckBox8,
            this.xrCheckBox7,
            this.xrlblYear,
            this.xrlblMonth,
            this.xrlblDay,
            this.xrlblName2,
            this.xrLabel41,
            this.xrLabel42,
            this.xrLabel50,
            this.xrLabel12,
            this.xrLabel52,
            this.xrLabel53,
            this.xrLabel54,
            this.xrLabel55,
            this.xrLabel56,
            this.xrLabel58,
            this.xrLabel59,
            this.xrLabel60,
            this.xrLabel38});
            this.Detail.Expanded = false;
            this.Detail.HeightF = 1148F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel37.LocationFloat = new PointFloat(567F, 950F);
            this.xrLabel37.Multiline = true;
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(115F, 21F);
            this.xrLabel37.Text = "(서명 또는 인)";
            // 
            // xrLabel36
            // 
            this.xrLabel36.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel36.LocationFloat = new PointFloat(200F, 950F);
            this.xrLabel36.Multiline = true;
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(104F, 21F);
            this.xrLabel36.Text = "수급권자 본인";
            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel35.LocationFloat = new PointFloat(83F, 925F);
            this.xrLabel35.Multiline = true;
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(588F, 21F);
            this.xrLabel35.Text = "년       월       일";
            this.xrLabel35.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel34.LocationFloat = new PointFloat(83F, 900F);
            this.xrLabel34.Multiline = true;
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(588F, 21F);
            this.xrLabel34.Text = "위의 사항을 확인 합니다.";
            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel33.LocationFloat = new PointFloat(100F, 875F);
            this.xrLabel33.Multiline = true;
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(588F, 21F);
            this.xrLabel33.Text = "야 치석제거 급여가 가능합니다.";
            // 
            // xrLabel32
            // 
            this.xrLabel32.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel32.LocationFloat = new PointFloat(100F, 850F);
            this.xrLabel32.Multiline = true;
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(588F, 21F);
            this.xrLabel32.Text = "- 귀하는 개인정보 제공에 거부할 수 있으며, 동의 거부 시 시술이력에 대한 입증을 하셔";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel30.LocationFloat = new PointFloat(83F, 825F);
            this.xrLabel30.Multiline = true;
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(588F, 21F);
            this.xrLabel30.Text = "※ 개인정보 제공 동의 거부 권리 및 동의 거부에 따른 불이익 내용 또는 제한사항";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel11.LocationFloat = new PointFloat(100F, 550F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(617F, 21F);
            this.xrLabel11.Text = "- 치석제거 대상자의 급여 정보는 국민건강보험공단 및 시군구가 공단 의료급여정보통신망 및 사회복지";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel10.LocationFloat = new PointFloat(117F, 575F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(600F, 21F);
            this.xrLabel10.Text = "통합관리망을 통해 의료급여기관에 제공할 수 있음(치석제거 급여횟수, 시술일 등)";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel21.LocationFloat = new PointFloat(100F, 600F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(321F, 21F);
            this.xrLabel21.Text = "- 건강보험 치석제거 대상자 확인을 위해";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel22.LocationFloat = new PointFloat(350F, 600F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(358F, 21F);
            this.xrLabel22.Text = "공단 의료급여정보통신망에 제공할 수 있음(치석제거 급여";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel23.LocationFloat = new PointFloat(117F, 625F);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(379F, 21F);
            this.xrLabel23.Text = "횟수, 시술일 등)";
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel24.LocationFloat = new PointFloat(75F, 650F);
            this.xrLabel24.Multiline = true;
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(450F, 21F);
            this.xrLabel24.Text = "■ 제3자에게 제공 시 개인정보 보유 및 이용 기간";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel25.LocationFloat = new PointFloat(100F, 675F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(588F, 21F);
            this.xrLabel25.Text = "- 치석제거 대상자의 급여 정보를 국민건강보험공단 및 시군구가 공단 의료급여정보통신망 및 사회복지";
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel29.LocationFloat = new PointFloat(100F, 700F);
            this.xrLabel29.Multiline = true;
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(588F, 17F);
            this.xrLabel29.Text = "통합관리망을 통해 의료급여기관에 제공 시 : 1년";
            // 
            // xrCheckBox6
            // 
            this.xrCheckBox6.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold);
            this.xrCheckBox6.LocationFloat = new PointFloat(533F, 475F);
            this.xrCheckBox6.Name = "xrCheckBox6";
            this.xrCheckBox6.SizeF = new System.Drawing.SizeF(117F, 25F);
            this.xrCheckBox6.Text = " 동의하지 않음";
            // 
            // xrCheckBox5
            // 
            this.xrCheckBox5.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold);
            this.xrCheckBox5.LocationFloat = new PointFloat(417F, 475F);
            this.xrCheckBox5.Name = "xrCheckBox5";
            this.xrCheckBox5.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrCheckBox5.Text = " 동의함";
            // 
            // xrCheckBox4
            // 
            this.xrCheckBox4.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold);
            this.xrCheckBox4.LocationFloat = new PointFloat(533F, 414F);
            this.xrCheckBox4.Name = "xrCheckBox4";
            this.xrCheckBox4.SizeF = new System.Drawing.SizeF(117F, 25F);
            this.xrCheckBox4.Text = " 동의하지 않음";
            // 
            // xrCheckBox3
            // 
            this.xrCheckBox3.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold);
            this.xrCheckBox3.LocationFloat = new PointFloat(417F, 414F);
            this.xrCheckBox3.Name = "xrCheckBox3";
            this.xrCheckBox3.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrCheckBox3.Text = " 동의함";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new DXFont("굴림", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel16.LocationFloat = new PointFloat(58F, 242F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(156F, 21F);
            this.xrLabel16.Text = "■ 개인정보 수집";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new DXFont("굴림", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel17.LocationFloat = new PointFloat(83F, 275F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(588F, 21F);
            this.xrLabel17.Text = "- 항목 : 개인별 치석제거 시술내용(주민등록번호, 성명, 치석제거 급여횟수, 시술일, 의료급여기호)";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new DXFont("굴림", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel20.LocationFloat = new PointFloat(83F, 300F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(583F, 21F);
            this.xrLabel20.Text = "- 개인정보 보유 및 이용기간 : 치석제거 대상자 관리를 위한 개인정보 수집·이용·관리 시(30년)";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new DXFont("굴림체", 9F);
            this.xrLabel14.LocationFloat = new PointFloat(67F, 209F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(600F, 21F);
            this.xrLabel14.Text = "개인정보 제공에 동의를 받고자 하며, 목적 이외의 다른 용도로는 사용하지 않습니다.";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold | DXFontStyle.Underline);
            this.xrLabel3.LocationFloat = new PointFloat(67F, 133F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(592F, 21F);
            this.xrLabel3.Text = "치석제거가 후속처치 없이 치석제거만으로 치료가 종료되는 경우에 한해 연간 1회 의료급여가 적용 ";
            // 
            // xrlblName
            // 
            this.xrlblName.Font = new DXFont("굴림", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblName.LocationFloat = new PointFloat(175F, 83F);
            this.xrlblName.Name = "xrlblName";
            this.xrlblName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName.SizeF = new System.Drawing.SizeF(175F, 33F);
            this.xrlblName.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlblSsn
            // 
            this.xrlblSsn.Font = new DXFont("굴림", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblSsn.LocationFloat = new PointFloat(478F, 83F);
            this.xrlblSsn.Name = "xrlblSsn";
            this.xrlblSsn.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn.SizeF = new System.Drawing.SizeF(192F, 33F);
            this.xrlblSsn.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.LocationFloat = new PointFloat(74F, 79F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(600F, 40F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell4.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Text = "성 명";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.16D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.315D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell2.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Text = "주민번호";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.18333333333333332D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.3416666666666667D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DXFont("굴림체", 18F, DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new PointFloat(42F, 33F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(650F, 33F);
            this.xrLabel2.Text = "의료급여 치석제거 등록 개인정보 제공 동의서";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DXFont("굴림체", 7F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel1.LocationFloat = new PointFloat(33F, 8F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(104F, 15F);
            this.xrLabel1.Text = "[서식1]";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new DXFont("굴림체", 9F);
            this.xrLabel18.LocationFloat = new PointFloat(657F, 133F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(63F, 21F);
            this.xrLabel18.Text = "되어";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel4.LocationFloat = new PointFloat(67F, 158F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(658F, 21F);
            this.xrLabel4.Text = "대상자별 급여적용 가능여부를 확인하기 위해 시술한 의료급여기관 및 시군구가 공단 의료급여정보통신망";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold | DXFontStyle.Underline);
            this.xrLabel5.LocationFloat = new PointFloat(122F, 158F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(117F, 21F);
            this.xrLabel5.Text = "급여적용 가능여부";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel6.LocationFloat = new PointFloat(534F, 158F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(167F, 21F);
            this.xrLabel6.Text = "공단 의료급여정보통신망";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel9.LocationFloat = new PointFloat(67F, 183F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(650F, 21F);
            this.xrLabel9.Text = "및 사회복지통합관리망을 통해 시술일을 등록하고, 그 내용을 타 의료급여기관이 조회.할 수 있도록";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold | DXFontStyle.Underline, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel7.LocationFloat = new PointFloat(428F, 185F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(167F, 21F);
            this.xrLabel7.Text = "타 의료급여기관이 조회";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.All;
            this.xrTable2.LocationFloat = new PointFloat(75F, 333F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(621F, 167F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Text = "○ 본인은 치석제거를 위해, 개인정보보호법 제15조제1항제3호 규정에 의거하여 본인의 개인정보를 처리할\r\n\r\n\r\n○ 본인은 치석제거를 위해, 개인정보보호법 제23조제1호 규정에 의거하여 본인의 민감정보를 처리할 것을\r\n   \r\n\r\n○ 본인은 치석제거를 위해, 개인정보보호법 제24조제1항제1호 규정에 의거하여 본인의 고유식별 \r\n";
            this.xrTableCell5.Weight = 1D;
            // 
            // xrCheckBox2
            // 
            this.xrCheckBox2.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold);
            this.xrCheckBox2.LocationFloat = new PointFloat(533F, 352F);
            this.xrCheckBox2.Name = "xrCheckBox2";
            this.xrCheckBox2.SizeF = new System.Drawing.SizeF(142F, 25F);
            this.xrCheckBox2.Text = " 동의하지 않음";
            // 
            // xrCheckBox1
            // 
            this.xrCheckBox1.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold);
            this.xrCheckBox1.LocationFloat = new PointFloat(417F, 352F);
            this.xrCheckBox1.Name = "xrCheckBox1";
            this.xrCheckBox1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrCheckBox1.Text = " 동의함";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel8.LocationFloat = new PointFloat(100F, 717F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(588F, 17F);
            this.xrLabel8.Text = "- 건강보험 치석제거 대상자 확인을 위해 공단 의료급여정보통신망에 제공 시 : 3년";
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel15.Borders = BorderSide.All;
            this.xrLabel15.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel15.LocationFloat = new PointFloat(67F, 742F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(633F, 58F);
            this.xrLabel15.Text = "○ 본인은 치석제거를 위해, 개인정보보호법 제17조제1항제1호 규정에 의거하여 본인의 개인정보를 제 3자에게 제공할 것을 동의합니다.\r\n\r\n";
            // 
            // xrCheckBox8
            // 
            this.xrCheckBox8.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrCheckBox8.LocationFloat = new PointFloat(425F, 771F);
            this.xrCheckBox8.Name = "xrCheckBox8";
            this.xrCheckBox8.SizeF = new System.Drawing.SizeF(117F, 25F);
            this.xrCheckBox8.Text = " 동의하지 않음";
            // 
            // xrCheckBox7
            // 
            this.xrCheckBox7.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrCheckBox7.LocationFloat = new PointFloat(257F, 771F);
            this.xrCheckBox7.Name = "xrCheckBox7";
            this.xrCheckBox7.SizeF = new System.Drawing.SizeF(117F, 25F);
            this.xrCheckBox7.Text = " 동의함";
            // 
            // xrlblYear
            // 
            this.xrlblYear.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblYear.LocationFloat = new PointFloat(515F, 925F);
            this.xrlblYear.Name = "xrlblYear";
            this.xrlblYear.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear.SizeF = new System.Drawing.SizeF(33F, 17F);
            // 
            // xrlblMonth
            // 
            this.xrlblMonth.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblMonth.LocationFloat = new PointFloat(580F, 925F);
            this.xrlblMonth.Name = "xrlblMonth";
            this.xrlblMonth.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMonth.SizeF = new System.Drawing.SizeF(33F, 17F);
            // 
            // xrlblDay
            // 
            this.xrlblDay.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblDay.LocationFloat = new PointFloat(630F, 925F);
            this.xrlblDay.Name = "xrlblDay";
            this.xrlblDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay.SizeF = new System.Drawing.SizeF(33F, 17F);
            // 
            // xrlblName2
            // 
            this.xrlblName2.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblName2.LocationFloat = new PointFloat(467F, 950F);
            this.xrlblName2.Name = "xrlblName2";
            this.xrlblName2.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblName2.SizeF = new System.Drawing.SizeF(108F, 25F);
            // 
            // xrLabel41
            // 
            this.xrLabel41.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel41.LocationFloat = new PointFloat(247F, 185F);
            this.xrLabel41.Multiline = true;
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(156F, 21F);
            this.xrLabel41.Text = "시술일을 등록";
            // 
            // xrLabel42
            // 
            this.xrLabel42.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel42.LocationFloat = new PointFloat(66F, 185F);
            this.xrLabel42.Multiline = true;
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(156F, 21F);
            this.xrLabel42.Text = "및 사회복지통합관리망";
            // 
            // xrLabel50
            // 
            this.xrLabel50.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel50.LocationFloat = new PointFloat(92F, 406F);
            this.xrLabel50.Multiline = true;
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(156F, 21F);
            this.xrLabel50.Text = "동의합니다.";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel12.LocationFloat = new PointFloat(92F, 348F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(156F, 21F);
            this.xrLabel12.Text = "것을 동의합니다.";
            // 
            // xrLabel52
            // 
            this.xrLabel52.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel52.LocationFloat = new PointFloat(83F, 465F);
            this.xrLabel52.Multiline = true;
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(258F, 21F);
            this.xrLabel52.Text = "정보를 처리할 것을 동의합니다.";
            // 
            // xrLabel53
            // 
            this.xrLabel53.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel53.LocationFloat = new PointFloat(588F, 334F);
            this.xrLabel53.Multiline = true;
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(62F, 21F);
            this.xrLabel53.Text = "개인정보";
            // 
            // xrLabel54
            // 
            this.xrLabel54.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel54.LocationFloat = new PointFloat(557F, 390F);
            this.xrLabel54.Multiline = true;
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(117F, 21F);
            this.xrLabel54.Text = "민감정보";
            // 
            // xrLabel55
            // 
            this.xrLabel55.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel55.LocationFloat = new PointFloat(588F, 449F);
            this.xrLabel55.Multiline = true;
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(96F, 21F);
            this.xrLabel55.Text = "고유식별";
            // 
            // xrLabel56
            // 
            this.xrLabel56.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel56.LocationFloat = new PointFloat(75F, 517F);
            this.xrLabel56.Multiline = true;
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(450F, 21F);
            this.xrLabel56.Text = "■ 제3자에게 제공";
            // 
            // xrLabel58
            // 
            this.xrLabel58.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel58.LocationFloat = new PointFloat(213F, 572F);
            this.xrLabel58.Multiline = true;
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(154F, 21F);
            this.xrLabel58.Text = "의료급여기관에 제공";
            this.xrLabel58.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel59.LocationFloat = new PointFloat(339F, 596F);
            this.xrLabel59.Multiline = true;
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(212F, 21F);
            this.xrLabel59.Text = "공단 의료급여정보통신망에 제공";
            this.xrLabel59.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel60
            // 
            this.xrLabel60.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel60.LocationFloat = new PointFloat(83F, 465F);
            this.xrLabel60.Multiline = true;
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(33F, 21F);
            this.xrLabel60.Text = "정보";
            // 
            // xrLabel38
            // 
            this.xrLabel38.Font = new DXFont("굴림체", 14.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel38.LocationFloat = new PointFloat(50F, 983F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(650F, 33F);
            this.xrLabel38.Text = "시장·군수·구청장 귀하";
            this.xrLabel38.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrlblName3,
            this.xrlblSsn2,
            this.xrlblYoNo,
            this.xrlblYoName,
            this.xrlblDate,
            this.xrlblClinicName,
            this.xrlblTelNo,
            this.xrlblDoctor,
            this.xrlblLicenseNo,
            this.xrlblClinicNo,
            this.xrlblday2,
            this.xrlblMonth2,
            this.xrlblYear2,
            this.xrPictureBox6,
            this.xrPictureBox1});
            this.Detail1.HeightF = 1151F;
            this.Detail1.Name = "Detail1";
            // 
            // xrlblName3
            // 
            this.xrlblName3.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrlblName3.LocationFloat = new PointFloat(233F, 201F);
            this.xrlblName3.Name = "xrlblName3";
            this.xrlblName3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName3.SizeF = new System.Drawing.SizeF(162F, 26F);
            this.xrlblName3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlblSsn2
            // 
            this.xrlblSsn2.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrlblSsn2.LocationFloat = new PointFloat(492F, 201F);
            this.xrlblSsn2.Name = "xrlblSsn2";
            this.xrlblSsn2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn2.SizeF = new System.Drawing.SizeF(162F, 26F);
            this.xrlblSsn2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlblYoNo
            // 
            this.xrlblYoNo.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrlblYoNo.LocationFloat = new PointFloat(233F, 263F);
            this.xrlblYoNo.Name = "xrlblYoNo";
            this.xrlblYoNo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYoNo.SizeF = new System.Drawing.SizeF(162F, 26F);
            this.xrlblYoNo.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlblYoName
            // 
            this.xrlblYoName.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrlblYoName.LocationFloat = new PointFloat(492F, 263F);
            this.xrlblYoName.Name = "xrlblYoName";
            this.xrlblYoName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYoName.SizeF = new System.Drawing.SizeF(162F, 26F);
            this.xrlblYoName.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlblDate
            // 
            this.xrlblDate.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrlblDate.LocationFloat = new PointFloat(492F, 140F);
            this.xrlblDate.Name = "xrlblDate";
            this.xrlblDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDate.SizeF = new System.Drawing.SizeF(162F, 26F);
            this.xrlblDate.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlblClinicName
            // 
            this.xrlblClinicName.Font = new DXFont("굴림체", 9F);
            this.xrlblClinicName.LocationFloat = new PointFloat(383F, 596F);
            this.xrlblClinicName.Multiline = true;
            this.xrlblClinicName.Name = "xrlblClinicName";
            this.xrlblClinicName.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblClinicName.SizeF = new System.Drawing.SizeF(133F, 17F);
            // 
            // xrlblTelNo
            // 
            this.xrlblTelNo.Font = new DXFont("굴림체", 9F);
            this.xrlblTelNo.LocationFloat = new PointFloat(465F, 614F);
            this.xrlblTelNo.Multiline = true;
            this.xrlblTelNo.Name = "xrlblTelNo";
            this.xrlblTelNo.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblTelNo.SizeF = new System.Drawing.SizeF(104F, 17F);
            this.xrlblTelNo.StylePriority.UseTextAlignment = false;
            this.xrlblTelNo.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrlblDoctor
            // 
            this.xrlblDoctor.Font = new DXFont("굴림체", 9F);
            this.xrlblDoctor.LocationFloat = new PointFloat(383F, 677F);
            this.xrlblDoctor.Multiline = true;
            this.xrlblDoctor.Name = "xrlblDoctor";
            this.xrlblDoctor.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblDoctor.SizeF = new System.Drawing.SizeF(133F, 17F);
            // 
            // xrlblLicenseNo
            // 
            this.xrlblLicenseNo.Font = new DXFont("굴림체", 9F);
            this.xrlblLicenseNo.LocationFloat = new PointFloat(520F, 677F);
            this.xrlblLicenseNo.Multiline = true;
            this.xrlblLicenseNo.Name = "xrlblLicenseNo";
            this.xrlblLicenseNo.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblLicenseNo.SizeF = new System.Drawing.SizeF(64F, 17F);
            this.xrlblLicenseNo.StylePriority.UseTextAlignment = false;
            this.xrlblLicenseNo.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrlblClinicNo
            // 
            this.xrlblClinicNo.Font = new DXFont("굴림체", 9F);
            this.xrlblClinicNo.LocationFloat = new PointFloat(520F, 596F);
            this.xrlblClinicNo.Multiline = true;
            this.xrlblClinicNo.Name = "xrlblClinicNo";
            this.xrlblClinicNo.Padding = new PaddingInfo(3, 2, 4, 0, 100F);
            this.xrlblClinicNo.SizeF = new System.Drawing.SizeF(64F, 17F);
            this.xrlblClinicNo.StylePriority.UsePadding = false;
            this.xrlblClinicNo.StylePriority.UseTextAlignment = false;
            this.xrlblClinicNo.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrlblday2
            // 
            this.xrlblday2.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblday2.LocationFloat = new PointFloat(640F, 546F);
            this.xrlblday2.Name = "xrlblday2";
            this.xrlblday2.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblday2.SizeF = new System.Drawing.SizeF(33F, 17F);
            this.xrlblday2.StylePriority.UseTextAlignment = false;
            this.xrlblday2.Text = "25";
            this.xrlblday2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlblMonth2
            // 
            this.xrlblMonth2.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblMonth2.LocationFloat = new PointFloat(590F, 546F);
            this.xrlblMonth2.Name = "xrlblMonth2";
            this.xrlblMonth2.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblMonth2.SizeF = new System.Drawing.SizeF(33F, 17F);
            this.xrlblMonth2.StylePriority.UseTextAlignment = false;
            this.xrlblMonth2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrlblYear2
            // 
            this.xrlblYear2.Font = new DXFont("굴림체", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrlblYear2.LocationFloat = new PointFloat(531F, 546F);
            this.xrlblYear2.Name = "xrlblYear2";
            this.xrlblYear2.Padding = new PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblYear2.SizeF = new System.Drawing.SizeF(33F, 17F);
            this.xrlblYear2.StylePriority.UseTextAlignment = false;
            this.xrlblYear2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox6.ImageSource"));
            this.xrPictureBox6.LocationFloat = new PointFloat(25F, 758F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(675F, 267F);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new PointFloat(25F, 8F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(675F, 750F);
            // 
            // PrintMediScalling
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport});
            this.Font = new DXFont("Arial", 9.75F);
            this.Margins = new DXMargins(50F, 50F, 3.125F, 50F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            this.BeforePrint += new BeforePrintEventHandler(this.PrintMediScalling_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRLabel xrLabel37;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        private XRLabel xrLabel34;
        private XRLabel xrLabel33;
        private XRLabel xrLabel32;
        private XRLabel xrLabel30;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel29;
        private XRCheckBox xrCheckBox6;
        private XRCheckBox xrCheckBox5;
        private XRCheckBox xrCheckBox4;
        private XRCheckBox xrCheckBox3;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel20;
        private XRLabel xrLabel14;
        private XRLabel xrLabel3;
        private XRLabel xrlblName;
        private XRLabel xrlblSsn;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel18;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel9;
        private XRLabel xrLabel7;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRCheckBox xrCheckBox2;
        private XRCheckBox xrCheckBox1;
        private XRLabel xrLabel8;
        private XRLabel xrLabel15;
        private XRCheckBox xrCheckBox8;
        private XRCheckBox xrCheckBox7;
        private XRLabel xrlblYear;
        private XRLabel xrlblMonth;
        private XRLabel xrlblDay;
        private XRLabel xrlblName2;
        private XRLabel xrLabel41;
        private XRLabel xrLabel42;
        private XRLabel xrLabel50;
        private XRLabel xrLabel12;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private XRLabel xrLabel55;
        private XRLabel xrLabel56;
        private XRLabel xrLabel58;
        private XRLabel xrLabel59;
        private XRLabel xrLabel60;
        private XRLabel xrLabel38;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrlblName3;
        private XRLabel xrlblSsn2;
        private XRLabel xrlblYoNo;
        private XRLabel xrlblYoName;
        private XRLabel xrlblDate;
        private XRLabel xrlblClinicName;
        private XRLabel xrlblTelNo;
        private XRLabel xrlblDoctor;
        private XRLabel xrlblLicenseNo;
        private XRLabel xrlblClinicNo;
        private XRLabel xrlblday2;
        private XRLabel xrlblMonth2;
        private XRLabel xrlblYear2;
        private XRPictureBox xrPictureBox6;
    }
}
