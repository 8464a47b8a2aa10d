using System;

namespace iProCloud.GALRERIA.EDIResult.Report
{
    public class PrintJudgeDecisionAll : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape2 = new DevExpress.XtraReports.UI.XRShape();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPublicCorpFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSelfFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSujinMediPayCostAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrJudgeNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrInformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBundleNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDemandNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAcceptanceNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrYYMM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitile = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraSelfAdditionalFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraSujinMediPayCostAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraSelfFeeRefundSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraSelfFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraMedicineMaxDiffSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraPublicCorpFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraDisabledPersionEquipSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraDeclarDecidedFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraAllSelfAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraAllUnderSelfFeeRefundSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraSetOffRefoundSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraAllUnderSelfAdditionalFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraSetOffAdditionalFeeSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraAllUnderAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraAllUnderSelfAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrhiraAllUnderUnionAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCountSum1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMediPayCostAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCountSum2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAdjustAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrReference = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDifferenceIndex = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTreatCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTreatDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDoctorCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalTreatFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTreatFeeSubtraction = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 15F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrShape1,
            this.xrShape2,
            this.xrTable1,
            this.xrLine3,
            this.xrLabel16,
            this.xrLine2,
            this.xrLabel14,
            this.xrJudgeNum,
            this.xrLabel12,
            this.xrInformDate,
            this.xrLabel10,
            this.xrBundleNum,
            this.xrLabel8,
            this.xrDemandNum,
            this.xrLabel6,
            this.xrAcceptanceNum,
            this.xrLabel4,
            this.xrYYMM,
            this.xrLabel3,
            this.xrLine1,
            this.xrLabel2,
            this.xrTitile,
            this.xrLine5,
            this.xrLabel18,
            this.xrTable3,
            this.xrLabel19,
            this.xrLabel20,
            this.xrTable4,
            this.xrTable5,
            this.xrReference,
            this.xrLabel17,
            this.xrLine4,
            this.xrTable2});
            this.Detail.HeightF = 1151.458F;
            this.Detail.Name = "Detail";
            // 
            // xrShape1
            // 
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 42F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = shapeRectangle1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(767F, 1079F);
            // 
            // xrShape2
            // 
            this.xrShape2.LineWidth = 2;
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(18F, 50F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = shapeRectangle2;
            this.xrShape2.SizeF = new System.Drawing.SizeF(750F, 1061F);
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(43F, 392F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(700F, 70F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell7,
            this.xrTableCell6});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow2.Weight = 0.5;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Text = "건수 소계";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.22857142857142856;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Text = "청구액 소계";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.22857142857142856;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell7.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Text = "본인부담금 소계";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.22857142857142856;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell6.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Text = "요양급여비용총액 소계";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.3142857142857143;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalCount,
            this.xrPublicCorpFeeSum,
            this.xrSelfFeeSum,
            this.xrSujinMediPayCostAmountSum});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableRow1.Weight = 0.5;
            // 
            // xrTotalCount
            // 
            this.xrTotalCount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTotalCount.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTotalCount.Name = "xrTotalCount";
            this.xrTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalCount.Text = "0";
            this.xrTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalCount.Weight = 0.22857142857142856;
            // 
            // xrPublicCorpFeeSum
            // 
            this.xrPublicCorpFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPublicCorpFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrPublicCorpFeeSum.Name = "xrPublicCorpFeeSum";
            this.xrPublicCorpFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPublicCorpFeeSum.Text = "0";
            this.xrPublicCorpFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPublicCorpFeeSum.Weight = 0.22857142857142856;
            // 
            // xrSelfFeeSum
            // 
            this.xrSelfFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrSelfFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrSelfFeeSum.Name = "xrSelfFeeSum";
            this.xrSelfFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSelfFeeSum.Text = "0";
            this.xrSelfFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSelfFeeSum.Weight = 0.22857142857142856;
            // 
            // xrSujinMediPayCostAmountSum
            // 
            this.xrSujinMediPayCostAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrSujinMediPayCostAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrSujinMediPayCostAmountSum.Name = "xrSujinMediPayCostAmountSum";
            this.xrSujinMediPayCostAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrSujinMediPayCostAmountSum.Text = "0";
            this.xrSujinMediPayCostAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSujinMediPayCostAmountSum.Weight = 0.3142857142857143;
            // 
            // xrLine3
            // 
            this.xrLine3.LineWidth = 2F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(43F, 375F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(700F, 8F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(43F, 358F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(283F, 25F);
            this.xrLabel16.Text = "■ 청구사항";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LineWidth = 2F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(43F, 183F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(700F, 8F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(43F, 167F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(283F, 25F);
            this.xrLabel14.Text = "■ 참조사항";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrJudgeNum
            // 
            this.xrJudgeNum.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrJudgeNum.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrJudgeNum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 133F);
            this.xrJudgeNum.Name = "xrJudgeNum";
            this.xrJudgeNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrJudgeNum.SizeF = new System.Drawing.SizeF(108F, 25F);
            this.xrJudgeNum.Text = " ";
            this.xrJudgeNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("굴림체", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(43F, 133F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(83F, 25F);
            this.xrLabel12.Text = "심사차수 :";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrInformDate
            // 
            this.xrInformDate.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrInformDate.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrInformDate.LocationFloat = new DevExpress.Utils.PointFloat(610F, 100F);
            this.xrInformDate.Name = "xrInformDate";
            this.xrInformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrInformDate.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrInformDate.Text = " ";
            this.xrInformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("굴림체", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(527F, 100F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(83F, 25F);
            this.xrLabel10.Text = "통보일자 :";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrBundleNum
            // 
            this.xrBundleNum.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrBundleNum.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrBundleNum.LocationFloat = new DevExpress.Utils.PointFloat(610F, 133F);
            this.xrBundleNum.Name = "xrBundleNum";
            this.xrBundleNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrBundleNum.SizeF = new System.Drawing.SizeF(108F, 25F);
            this.xrBundleNum.Text = " ";
            this.xrBundleNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("굴림체", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(527F, 133F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(83F, 25F);
            this.xrLabel8.Text = "묶음번호 :";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDemandNum
            // 
            this.xrDemandNum.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrDemandNum.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrDemandNum.LocationFloat = new DevExpress.Utils.PointFloat(368F, 100F);
            this.xrDemandNum.Name = "xrDemandNum";
            this.xrDemandNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDemandNum.SizeF = new System.Drawing.SizeF(108F, 25F);
            this.xrDemandNum.Text = " ";
            this.xrDemandNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("굴림체", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(285F, 100F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(83F, 25F);
            this.xrLabel6.Text = "청구번호 :";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrAcceptanceNum
            // 
            this.xrAcceptanceNum.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrAcceptanceNum.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrAcceptanceNum.LocationFloat = new DevExpress.Utils.PointFloat(368F, 133F);
            this.xrAcceptanceNum.Name = "xrAcceptanceNum";
            this.xrAcceptanceNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAcceptanceNum.SizeF = new System.Drawing.SizeF(108F, 25F);
            this.xrAcceptanceNum.Text = " ";
            this.xrAcceptanceNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("굴림체", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(285F, 133F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(83F, 25F);
            this.xrLabel4.Text = "접수번호 :";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrYYMM
            // 
            this.xrYYMM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrYYMM.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrYYMM.LocationFloat = new DevExpress.Utils.PointFloat(127F, 100F);
            this.xrYYMM.Name = "xrYYMM";
            this.xrYYMM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrYYMM.SizeF = new System.Drawing.SizeF(108F, 25F);
            this.xrYYMM.Text = " ";
            this.xrYYMM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("굴림체", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(43F, 100F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(83F, 25F);
            this.xrLabel3.Text = "청구년월 :";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LineWidth = 2F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(43F, 83F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(700F, 8F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(43F, 67F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(283F, 25F);
            this.xrLabel2.Text = "■ 기본사항";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTitile
            // 
            this.xrTitile.Font = new DevExpress.Drawing.DXFont("굴림체", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTitile.LocationFloat = new DevExpress.Utils.PointFloat(117F, 8F);
            this.xrTitile.Name = "xrTitile";
            this.xrTitile.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitile.SizeF = new System.Drawing.SizeF(542F, 25F);
            this.xrTitile.Text = "요양급여 심사결과통보서(전체결과)";
            this.xrTitile.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine5
            // 
            this.xrLine5.LineWidth = 2F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(43F, 608F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(700F, 8F);
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(43F, 592F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(283F, 25F);
            this.xrLabel18.Text = "■ 심결사항";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(43F, 625F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow7,
            this.xrTableRow9,
            this.xrTableRow8,
            this.xrTableRow6,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17});
            this.xrTable3.SizeF = new System.Drawing.SizeF(700F, 315F);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrhiraTotalCount,
            this.xrTableCell25,
            this.xrhiraSelfAdditionalFeeSum});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow5.Weight = 0.1111111111111111;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell21.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Text = "건수 소계";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell21.Weight = 0.25;
            // 
            // xrhiraTotalCount
            // 
            this.xrhiraTotalCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraTotalCount.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraTotalCount.Name = "xrhiraTotalCount";
            this.xrhiraTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraTotalCount.Text = "0";
            this.xrhiraTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraTotalCount.Weight = 0.25;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell25.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.Text = "보험추가부담금 소계";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell25.Weight = 0.25;
            // 
            // xrhiraSelfAdditionalFeeSum
            // 
            this.xrhiraSelfAdditionalFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraSelfAdditionalFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraSelfAdditionalFeeSum.Name = "xrhiraSelfAdditionalFeeSum";
            this.xrhiraSelfAdditionalFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraSelfAdditionalFeeSum.Text = "0";
            this.xrhiraSelfAdditionalFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraSelfAdditionalFeeSum.Weight = 0.25;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrhiraSujinMediPayCostAmountSum,
            this.xrTableCell29,
            this.xrhiraSelfFeeRefundSum});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.1111111111111111;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell23.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.Text = "수진자요양급여비용 소계";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell23.Weight = 0.25;
            // 
            // xrhiraSujinMediPayCostAmountSum
            // 
            this.xrhiraSujinMediPayCostAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraSujinMediPayCostAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraSujinMediPayCostAmountSum.Name = "xrhiraSujinMediPayCostAmountSum";
            this.xrhiraSujinMediPayCostAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraSujinMediPayCostAmountSum.Text = "0";
            this.xrhiraSujinMediPayCostAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraSujinMediPayCostAmountSum.Weight = 0.25;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell29.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell29.Text = "보험부담환급금 소계";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell29.Weight = 0.25;
            // 
            // xrhiraSelfFeeRefundSum
            // 
            this.xrhiraSelfFeeRefundSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraSelfFeeRefundSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraSelfFeeRefundSum.Name = "xrhiraSelfFeeRefundSum";
            this.xrhiraSelfFeeRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraSelfFeeRefundSum.Text = "0";
            this.xrhiraSelfFeeRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraSelfFeeRefundSum.Weight = 0.25;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37,
            this.xrhiraSelfFeeSum,
            this.xrTableCell39,
            this.xrhiraMedicineMaxDiffSum});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.1111111111111111;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell37.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell37.Text = "본인부담금 소계";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell37.Weight = 0.25;
            // 
            // xrhiraSelfFeeSum
            // 
            this.xrhiraSelfFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraSelfFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraSelfFeeSum.Name = "xrhiraSelfFeeSum";
            this.xrhiraSelfFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraSelfFeeSum.Text = "0";
            this.xrhiraSelfFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraSelfFeeSum.Weight = 0.25;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell39.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell39.Text = "약제상한차액 소계";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell39.Weight = 0.25;
            // 
            // xrhiraMedicineMaxDiffSum
            // 
            this.xrhiraMedicineMaxDiffSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraMedicineMaxDiffSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraMedicineMaxDiffSum.Name = "xrhiraMedicineMaxDiffSum";
            this.xrhiraMedicineMaxDiffSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraMedicineMaxDiffSum.Text = "0";
            this.xrhiraMedicineMaxDiffSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraMedicineMaxDiffSum.Weight = 0.25;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrhiraPublicCorpFeeSum,
            this.xrTableCell35,
            this.xrhiraDisabledPersionEquipSum});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.1111111111111111;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell33.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.Text = "보험자부담금 소계";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 0.25;
            // 
            // xrhiraPublicCorpFeeSum
            // 
            this.xrhiraPublicCorpFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraPublicCorpFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraPublicCorpFeeSum.Name = "xrhiraPublicCorpFeeSum";
            this.xrhiraPublicCorpFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraPublicCorpFeeSum.Text = "0";
            this.xrhiraPublicCorpFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraPublicCorpFeeSum.Weight = 0.25;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell35.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell35.Text = "장애인 의료비 소계";
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell35.Weight = 0.25;
            // 
            // xrhiraDisabledPersionEquipSum
            // 
            this.xrhiraDisabledPersionEquipSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrhiraDisabledPersionEquipSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraDisabledPersionEquipSum.Name = "xrhiraDisabledPersionEquipSum";
            this.xrhiraDisabledPersionEquipSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraDisabledPersionEquipSum.Text = "0";
            this.xrhiraDisabledPersionEquipSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraDisabledPersionEquipSum.Weight = 0.25;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrhiraDeclarDecidedFeeSum,
            this.xrTableCell31,
            this.xrhiraAllSelfAmountSum});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.1111111111111111;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell27.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.Text = "심사결정액 소계";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell27.Weight = 0.25;
            // 
            // xrhiraDeclarDecidedFeeSum
            // 
            this.xrhiraDeclarDecidedFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraDeclarDecidedFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraDeclarDecidedFeeSum.Name = "xrhiraDeclarDecidedFeeSum";
            this.xrhiraDeclarDecidedFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraDeclarDecidedFeeSum.Text = "0";
            this.xrhiraDeclarDecidedFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraDeclarDecidedFeeSum.Weight = 0.25;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell31.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell31.Text = "100/100 본인부담금 소계";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell31.Weight = 0.25;
            // 
            // xrhiraAllSelfAmountSum
            // 
            this.xrhiraAllSelfAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraAllSelfAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraAllSelfAmountSum.Name = "xrhiraAllSelfAmountSum";
            this.xrhiraAllSelfAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraAllSelfAmountSum.Text = "0";
            this.xrhiraAllSelfAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraAllSelfAmountSum.Weight = 0.25;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrhiraAllUnderSelfFeeRefundSum,
            this.xrTableCell3,
            this.xrhiraSetOffRefoundSum});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 0.1111111111111111;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrTableCell1.Text = "100/100미만본인부담환급금 소계";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell1.Weight = 0.25;
            // 
            // xrhiraAllUnderSelfFeeRefundSum
            // 
            this.xrhiraAllUnderSelfFeeRefundSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraAllUnderSelfFeeRefundSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraAllUnderSelfFeeRefundSum.Name = "xrhiraAllUnderSelfFeeRefundSum";
            this.xrhiraAllUnderSelfFeeRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraAllUnderSelfFeeRefundSum.Text = "0";
            this.xrhiraAllUnderSelfFeeRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraAllUnderSelfFeeRefundSum.Weight = 0.25;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Text = "상계환급금 소계";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.25;
            // 
            // xrhiraSetOffRefoundSum
            // 
            this.xrhiraSetOffRefoundSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraSetOffRefoundSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraSetOffRefoundSum.Name = "xrhiraSetOffRefoundSum";
            this.xrhiraSetOffRefoundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraSetOffRefoundSum.Text = "0";
            this.xrhiraSetOffRefoundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraSetOffRefoundSum.Weight = 0.25;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrhiraAllUnderSelfAdditionalFeeSum,
            this.xrTableCell15,
            this.xrhiraSetOffAdditionalFeeSum});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.1111111111111111;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell13.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrTableCell13.Text = "100/100미만본인추가부담금 소계";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell13.Weight = 0.25;
            // 
            // xrhiraAllUnderSelfAdditionalFeeSum
            // 
            this.xrhiraAllUnderSelfAdditionalFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraAllUnderSelfAdditionalFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraAllUnderSelfAdditionalFeeSum.Name = "xrhiraAllUnderSelfAdditionalFeeSum";
            this.xrhiraAllUnderSelfAdditionalFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraAllUnderSelfAdditionalFeeSum.Text = "0";
            this.xrhiraAllUnderSelfAdditionalFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraAllUnderSelfAdditionalFeeSum.Weight = 0.25;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.Text = "상계추가부담금 소계";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 0.25;
            // 
            // xrhiraSetOffAdditionalFeeSum
            // 
            this.xrhiraSetOffAdditionalFeeSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraSetOffAdditionalFeeSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraSetOffAdditionalFeeSum.Name = "xrhiraSetOffAdditionalFeeSum";
            this.xrhiraSetOffAdditionalFeeSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraSetOffAdditionalFeeSum.Text = "0";
            this.xrhiraSetOffAdditionalFeeSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraSetOffAdditionalFeeSum.Weight = 0.25;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrhiraAllUnderAmountSum,
            this.xrTableCell22,
            this.xrhiraAllUnderSelfAmountSum});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 0.1111111111111111;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell18.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.Text = "100/100미만총액 소계";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Weight = 0.25;
            // 
            // xrhiraAllUnderAmountSum
            // 
            this.xrhiraAllUnderAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraAllUnderAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraAllUnderAmountSum.Name = "xrhiraAllUnderAmountSum";
            this.xrhiraAllUnderAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraAllUnderAmountSum.Text = "0";
            this.xrhiraAllUnderAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraAllUnderAmountSum.Weight = 0.25;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell22.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrTableCell22.Text = "100/100미만본인일부부담금 소계";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell22.Weight = 0.25;
            // 
            // xrhiraAllUnderSelfAmountSum
            // 
            this.xrhiraAllUnderSelfAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraAllUnderSelfAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraAllUnderSelfAmountSum.Name = "xrhiraAllUnderSelfAmountSum";
            this.xrhiraAllUnderSelfAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraAllUnderSelfAmountSum.Text = "0";
            this.xrhiraAllUnderSelfAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraAllUnderSelfAmountSum.Weight = 0.25;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrhiraAllUnderUnionAmountSum,
            this.xrTableCell30,
            this.xrTableCell32});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 0.1111111111111111;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell26.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell26.Text = "100/100미만청구액 소계";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell26.Weight = 0.25;
            // 
            // xrhiraAllUnderUnionAmountSum
            // 
            this.xrhiraAllUnderUnionAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrhiraAllUnderUnionAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrhiraAllUnderUnionAmountSum.Name = "xrhiraAllUnderUnionAmountSum";
            this.xrhiraAllUnderUnionAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrhiraAllUnderUnionAmountSum.Text = "0";
            this.xrhiraAllUnderUnionAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrhiraAllUnderUnionAmountSum.Weight = 0.25;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell30.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell30.Weight = 0.25;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell32.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.25;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(43F, 475F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(283F, 25F);
            this.xrLabel19.Text = "■ 지불불능 사항";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(410F, 475F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(283F, 25F);
            this.xrLabel20.Text = "■ 감내역 사항";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(43F, 508F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10,
            this.xrTableRow11});
            this.xrTable4.SizeF = new System.Drawing.SizeF(333F, 70F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell41,
            this.xrTableCell44});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow10.Weight = 0.5;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell41.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell41.Text = "건수 소계";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell41.Weight = 0.45045045045045046;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell44.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell44.Text = "지불불능 소계";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.Weight = 0.5495495495495496;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCountSum1,
            this.xrMediPayCostAmountSum});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableRow11.Weight = 0.5;
            // 
            // xrCountSum1
            // 
            this.xrCountSum1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCountSum1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrCountSum1.Name = "xrCountSum1";
            this.xrCountSum1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCountSum1.Text = "0";
            this.xrCountSum1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCountSum1.Weight = 0.45045045045045046;
            // 
            // xrMediPayCostAmountSum
            // 
            this.xrMediPayCostAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrMediPayCostAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrMediPayCostAmountSum.Name = "xrMediPayCostAmountSum";
            this.xrMediPayCostAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMediPayCostAmountSum.Text = "0";
            this.xrMediPayCostAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrMediPayCostAmountSum.Weight = 0.5495495495495496;
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(410F, 508F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12,
            this.xrTableRow13});
            this.xrTable5.SizeF = new System.Drawing.SizeF(333F, 70F);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell43});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow12.Weight = 0.5;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell42.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.Text = "건수 소계";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell42.Weight = 0.45045045045045046;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell43.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell43.Text = "감내역 소계";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell43.Weight = 0.5495495495495496;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCountSum2,
            this.xrAdjustAmountSum});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableRow13.Weight = 0.5;
            // 
            // xrCountSum2
            // 
            this.xrCountSum2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCountSum2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrCountSum2.Name = "xrCountSum2";
            this.xrCountSum2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCountSum2.Text = "0";
            this.xrCountSum2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCountSum2.Weight = 0.45045045045045046;
            // 
            // xrAdjustAmountSum
            // 
            this.xrAdjustAmountSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrAdjustAmountSum.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrAdjustAmountSum.Name = "xrAdjustAmountSum";
            this.xrAdjustAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAdjustAmountSum.Text = "0";
            this.xrAdjustAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAdjustAmountSum.Weight = 0.5495495495495496;
            // 
            // xrReference
            // 
            this.xrReference.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrReference.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F);
            this.xrReference.LocationFloat = new DevExpress.Utils.PointFloat(43F, 200F);
            this.xrReference.Multiline = true;
            this.xrReference.Name = "xrReference";
            this.xrReference.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrReference.SizeF = new System.Drawing.SizeF(700F, 142F);
            this.xrReference.Text = " ";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(43F, 958F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(283F, 25F);
            this.xrLabel17.Text = "■ 차등지수  관련";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.LineWidth = 2F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(43F, 975F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(700F, 8F);
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(43F, 992F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(700F, 70F);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell17,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell19,
            this.xrTableCell12});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow3.Weight = 0.5;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell9.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Text = "차등지수";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.16428571428571428;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell17.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.Text = "총 진찰횟수";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.16428571428571428;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell10.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Text = "진료(조제)일수";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.16428571428571428;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell11.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Text = "의(약)사수";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.16428571428571428;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell19.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.Text = "총 진찰료";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.16428571428571428;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell12.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Text = "진찰료 차감액";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.17857142857142858;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDifferenceIndex,
            this.xrTotalTreatCount,
            this.xrTreatDays,
            this.xrDoctorCount,
            this.xrTotalTreatFee,
            this.xrTreatFeeSubtraction});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableRow4.Weight = 0.5;
            // 
            // xrDifferenceIndex
            // 
            this.xrDifferenceIndex.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrDifferenceIndex.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrDifferenceIndex.Name = "xrDifferenceIndex";
            this.xrDifferenceIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDifferenceIndex.Text = "0";
            this.xrDifferenceIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDifferenceIndex.Weight = 0.16428571428571428;
            // 
            // xrTotalTreatCount
            // 
            this.xrTotalTreatCount.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTotalTreatCount.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTotalTreatCount.Name = "xrTotalTreatCount";
            this.xrTotalTreatCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalTreatCount.Text = "0";
            this.xrTotalTreatCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalTreatCount.Weight = 0.16428571428571428;
            // 
            // xrTreatDays
            // 
            this.xrTreatDays.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTreatDays.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTreatDays.Name = "xrTreatDays";
            this.xrTreatDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTreatDays.Text = "0";
            this.xrTreatDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTreatDays.Weight = 0.16428571428571428;
            // 
            // xrDoctorCount
            // 
            this.xrDoctorCount.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrDoctorCount.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrDoctorCount.Name = "xrDoctorCount";
            this.xrDoctorCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDoctorCount.Text = "0";
            this.xrDoctorCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDoctorCount.Weight = 0.16428571428571428;
            // 
            // xrTotalTreatFee
            // 
            this.xrTotalTreatFee.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTotalTreatFee.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTotalTreatFee.Name = "xrTotalTreatFee";
            this.xrTotalTreatFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalTreatFee.Text = "0";
            this.xrTotalTreatFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTotalTreatFee.Weight = 0.16428571428571428;
            // 
            // xrTreatFeeSubtraction
            // 
            this.xrTreatFeeSubtraction.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTreatFeeSubtraction.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrTreatFeeSubtraction.Name = "xrTreatFeeSubtraction";
            this.xrTreatFeeSubtraction.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTreatFeeSubtraction.Text = "0";
            this.xrTreatFeeSubtraction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTreatFeeSubtraction.Weight = 0.17857142857142858;
            // 
            // PrintJudgeDecisionAll
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 15F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalCount;
        private DevExpress.XtraReports.UI.XRTableCell xrPublicCorpFeeSum;
        private DevExpress.XtraReports.UI.XRTableCell xrSelfFeeSum;
        private DevExpress.XtraReports.UI.XRTableCell xrSujinMediPayCostAmountSum;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrJudgeNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrInformDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrBundleNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrDemandNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrAcceptanceNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrYYMM;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrTitile;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraTotalCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraSelfAdditionalFeeSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraSujinMediPayCostAmountSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraSelfFeeRefundSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraSelfFeeSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraMedicineMaxDiffSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraPublicCorpFeeSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraDisabledPersionEquipSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraDeclarDecidedFeeSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraAllSelfAmountSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraAllUnderSelfFeeRefundSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraSetOffRefoundSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraAllUnderSelfAdditionalFeeSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraSetOffAdditionalFeeSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraAllUnderAmountSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraAllUnderSelfAmountSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrhiraAllUnderUnionAmountSum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrCountSum1;
        private DevExpress.XtraReports.UI.XRTableCell xrMediPayCostAmountSum;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrCountSum2;
        private DevExpress.XtraReports.UI.XRTableCell xrAdjustAmountSum;
        private DevExpress.XtraReports.UI.XRLabel xrReference;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrDifferenceIndex;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalTreatCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTreatDays;
        private DevExpress.XtraReports.UI.XRTableCell xrDoctorCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalTreatFee;
        private DevExpress.XtraReports.UI.XRTableCell xrTreatFeeSubtraction;

        public PrintJudgeDecisionAll()
        {
            InitializeComponent();
        }
        public PrintJudgeDecisionAll(System.Data.DataSet ds, String strWorkingFlag)
               : this()
        {
            if ((ds == null || ds.Tables[0].Rows.Count <= 0) || ds.Tables[0].Rows[0][0].ToString() == "")
            {
                welroRen.Control.iProMessageBox.Show("출력할 내역이 없습니다. 심사차수와 접수번호(통보구분)를 올바르게 선택해 주세요", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false);
                return;
            }
            if (strWorkingFlag == "F020")
            {
                xrTitile.Text = "요양급여 심사결과통보서(전체결과)";
            }
            else if (strWorkingFlag == "F060")
            {
                xrTitile.Text = "의료급여 심사결과통보서(전체결과)";
            }
            System.Data.DataTable dt = ds.Tables[0];
            xrYYMM.Text = dt.Rows[0]["YYMM"].ToString();
            xrDemandNum.Text = dt.Rows[0]["DemandNum"].ToString();
            xrInformDate.Text = dt.Rows[0]["InformDate"].ToString();
            xrJudgeNum.Text = dt.Rows[0]["JudgeNum"].ToString();
            xrAcceptanceNum.Text = dt.Rows[0]["AcceptanceNum"].ToString();
            xrBundleNum.Text = dt.Rows[0]["BundleNum"].ToString();
            if (dt.Rows[0]["Reference"].ToString().Length > 650)
            {
                xrReference.Font = new System.Drawing.Font("돋움체", 8);
            }
            else if (dt.Rows[0]["Reference"].ToString().Length > 500)
            {
                xrReference.Font = new System.Drawing.Font("돋움체", 9);
            }
            else
            {
                xrReference.Font = new System.Drawing.Font("돋움체", 10);
            }
            xrReference.Text = dt.Rows[0]["Reference"].ToString();
            xrTotalCount.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["TotalCount"].ToString()));
            xrPublicCorpFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["PublicCorpFeeSum"].ToString()));
            xrSelfFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["SelfFeeSum"].ToString()));
            xrSujinMediPayCostAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["SujinMediPayCostAmountSum"].ToString()));
            xrhiraTotalCount.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraTotalCount"].ToString()));
            xrhiraSujinMediPayCostAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraSujinMediPayCostAmountSum"].ToString()));
            xrhiraSelfFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraSelfFeeSum"].ToString()));
            xrhiraPublicCorpFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraPublicCorpFeeSum"].ToString()));
            xrhiraDeclarDecidedFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraDeclarDecidedFeeSum"].ToString()));
            xrhiraSelfAdditionalFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraSelfAdditionalFeeSum"].ToString()));
            xrhiraSelfFeeRefundSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraSelfFeeRefundSum"].ToString()));
            xrhiraMedicineMaxDiffSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraMedicineMaxDiffSum"].ToString()));
            xrhiraDisabledPersionEquipSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraDisabledPersionEquipSum"].ToString()));
            xrhiraAllSelfAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraAllSelfAmountSum"].ToString()));
            xrhiraAllUnderSelfFeeRefundSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraAllUnderSelfFeeRefundSum"].ToString()));
            xrhiraSetOffRefoundSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraSetOffRefoundSum"].ToString()));
            xrhiraAllUnderSelfAdditionalFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraAllUnderSelfAdditionalFeeSum"].ToString()));
            xrhiraSetOffAdditionalFeeSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraSetOffAdditionalFeeSum"].ToString()));
            xrhiraAllUnderAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraAllUnderAmountSum"].ToString()));
            xrhiraAllUnderSelfAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraAllUnderSelfAmountSum"].ToString()));
            xrhiraAllUnderUnionAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["hiraAllUnderUnionAmountSum"].ToString()));
            xrCountSum1.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["CountSum1"].ToString()));
            xrMediPayCostAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["MediPayCostAmountSum"].ToString()));
            xrCountSum2.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["CountSum2"].ToString()));
            xrAdjustAmountSum.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["AdjustAmountSum"].ToString()));
            xrDifferenceIndex.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["DifferenceIndex"].ToString()));
            xrTotalTreatCount.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["TotalTreatCount"].ToString()));
            xrTreatDays.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["TreatDays"].ToString()));
            xrDoctorCount.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["DoctorCount"].ToString()));
            xrTotalTreatFee.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["TotalTreatFee"].ToString()));
            xrTreatFeeSubtraction.Text = String.Format("{0:###,###,##0}", double.Parse(dt.Rows[0]["TreatFeeSubtraction"].ToString()));

        }
    }
}
