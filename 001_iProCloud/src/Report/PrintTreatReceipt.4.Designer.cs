namespace iProCloud.Report
{
    partial class PrintTreatReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        #region 코드.NET  디자이너에서 생성한 코드

        private void InitializeComponentPart3()
        {
            this.xrTableCell100.StylePriority.UseFont = false;
            this.xrTableCell100.StylePriority.UsePadding = false;
            this.xrTableCell100.StylePriority.UseTextAlignment = false;
            this.xrTableCell100.Text = "  지출증빙용으로 발급된 \"현금";
            this.xrTableCell100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell100.Weight = 0.5007498840684375D;
            // 
            // xrTableRow113
            // 
            this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell108,
            this.xrTableCell109});
            this.xrTableRow113.Name = "xrTableRow113";
            this.xrTableRow113.Weight = 0.42730006853797153D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell108.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell108.Multiline = true;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell108.StylePriority.UseBorders = false;
            this.xrTableCell108.StylePriority.UseFont = false;
            this.xrTableCell108.StylePriority.UsePadding = false;
            this.xrTableCell108.StylePriority.UseTextAlignment = false;
            this.xrTableCell108.Text = "        상한액 산정시 제외합니다.";
            this.xrTableCell108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell108.Weight = 1.4992501159315625D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell109.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell109.Multiline = true;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell109.StylePriority.UseBorders = false;
            this.xrTableCell109.StylePriority.UseFont = false;
            this.xrTableCell109.StylePriority.UsePadding = false;
            this.xrTableCell109.StylePriority.UseTextAlignment = false;
            this.xrTableCell109.Text = "  영수증(지출증빙)\"은 공제신청에 ";
            this.xrTableCell109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell109.Weight = 0.5007498840684375D;
            // 
            // xrTableRow114
            // 
            this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell110,
            this.xrTableCell111});
            this.xrTableRow114.Name = "xrTableRow114";
            this.xrTableRow114.Weight = 0.427300068537972D;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell110.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell110.Multiline = true;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell110.StylePriority.UseBorders = false;
            this.xrTableCell110.StylePriority.UseFont = false;
            this.xrTableCell110.StylePriority.UsePadding = false;
            this.xrTableCell110.StylePriority.UseTextAlignment = false;
            this.xrTableCell110.Text = "4. \"질병군 포괄수가\"란 「국민건강보험법 시행령」 제21조제3항제2호 및 「국민건강보험 요양급여의 기준에 ";
            this.xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell110.Weight = 1.4992501159315625D;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell111.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell111.Multiline = true;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell111.StylePriority.UseBorders = false;
            this.xrTableCell111.StylePriority.UseFont = false;
            this.xrTableCell111.StylePriority.UsePadding = false;
            this.xrTableCell111.StylePriority.UseTextAlignment = false;
            this.xrTableCell111.Text = "  사용할 수 없습니다.";
            this.xrTableCell111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell111.Weight = 0.5007498840684375D;
            // 
            // xrTableRow115
            // 
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell112,
            this.xrTableCell113});
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 0.42730006853797153D;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell112.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell112.Multiline = true;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell112.StylePriority.UseBorders = false;
            this.xrTableCell112.StylePriority.UseFont = false;
            this.xrTableCell112.StylePriority.UsePadding = false;
            this.xrTableCell112.StylePriority.UseTextAlignment = false;
            this.xrTableCell112.Text = "    관한 규칙」 제8조제3항에 따라 보건복지부장관이 고시한 질병군 입원진료에 대하여 해당 입원진료와 관련";
            this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell112.Weight = 1.4992501159315625D;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell113.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell113.Multiline = true;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell113.StylePriority.UseBorders = false;
            this.xrTableCell113.StylePriority.UseFont = false;
            this.xrTableCell113.StylePriority.UsePadding = false;
            this.xrTableCell113.StylePriority.UseTextAlignment = false;
            this.xrTableCell113.Text = "  (현금영수증 문의 126 인터넷 ";
            this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell113.Weight = 0.5007498840684375D;
            // 
            // xrTableRow116
            // 
            this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell114,
            this.xrTableCell115});
            this.xrTableRow116.Name = "xrTableRow116";
            this.xrTableRow116.Weight = 0.42730006853797153D;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell114.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell114.Multiline = true;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell114.StylePriority.UseBorders = false;
            this.xrTableCell114.StylePriority.UseFont = false;
            this.xrTableCell114.StylePriority.UsePadding = false;
            this.xrTableCell114.StylePriority.UseTextAlignment = false;
            this.xrTableCell114.Text = "    되는 여러 의료행위를 하나의 행위로 정하여 요양급여비용을 결정한 것을 말합니다. 다만, 해당 질병군의";
            this.xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell114.Weight = 1.4992501159315625D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell115.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell115.Multiline = true;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell115.StylePriority.UseBorders = false;
            this.xrTableCell115.StylePriority.UseFont = false;
            this.xrTableCell115.StylePriority.UsePadding = false;
            this.xrTableCell115.StylePriority.UseTextAlignment = false;
            this.xrTableCell115.Text = "  홈페이지: http://현금영수증.kr)";
            this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell115.Weight = 0.5007498840684375D;
            // 
            // xrTableRow117
            // 
            this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell116,
            this.xrTableCell117});
            this.xrTableRow117.Name = "xrTableRow117";
            this.xrTableRow117.Weight = 0.42730006853797176D;
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell116.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell116.Multiline = true;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell116.StylePriority.UseBorders = false;
            this.xrTableCell116.StylePriority.UseFont = false;
            this.xrTableCell116.StylePriority.UsePadding = false;
            this.xrTableCell116.StylePriority.UseTextAlignment = false;
            this.xrTableCell116.Text = "    입원진료와 관련되는 의료행위라도 비급여대상이나 이송처치료 등 포괄수가에서 제외되는 항목은 위 표의";
            this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell116.Weight = 1.4992501159315625D;
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell117.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell117.Multiline = true;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell117.StylePriority.UseBorders = false;
            this.xrTableCell117.StylePriority.UseFont = false;
            this.xrTableCell117.StylePriority.UsePadding = false;
            this.xrTableCell117.StylePriority.UseTextAlignment = false;
            this.xrTableCell117.Text = "   ";
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell117.Weight = 0.5007498840684375D;
            // 
            // xrTableRow118
            // 
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118,
            this.xrTableCell119});
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 0.4273000685379713D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell118.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell118.Multiline = true;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell118.StylePriority.UseBorders = false;
            this.xrTableCell118.StylePriority.UseFont = false;
            this.xrTableCell118.StylePriority.UsePadding = false;
            this.xrTableCell118.StylePriority.UseTextAlignment = false;
            this.xrTableCell118.Text = "    기본항목 및 선택항목란에 합산하여 표기됩니다.";
            this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell118.Weight = 1.4992501159315625D;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell119.Font = new DevExpress.Drawing.DXFont("돋움", 7F);
            this.xrTableCell119.Multiline = true;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell119.StylePriority.UseBorders = false;
            this.xrTableCell119.StylePriority.UseFont = false;
            this.xrTableCell119.StylePriority.UsePadding = false;
            this.xrTableCell119.StylePriority.UseTextAlignment = false;
            this.xrTableCell119.Text = "   ";
            this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell119.Weight = 0.5007498840684375D;
            // 
            // xrRowFooter1
            // 
            this.xrRowFooter1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell284});
            this.xrRowFooter1.Name = "xrRowFooter1";
            this.xrRowFooter1.Weight = 0.413056724872388D;
            // 
            // xrTableCell284
            // 
            this.xrTableCell284.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell284.Font = new DevExpress.Drawing.DXFont("돋움", 7.5F);
            this.xrTableCell284.Multiline = true;
            this.xrTableCell284.Name = "xrTableCell284";
            this.xrTableCell284.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell284.StylePriority.UseBorders = false;
            this.xrTableCell284.StylePriority.UseFont = false;
            this.xrTableCell284.StylePriority.UsePadding = false;
            this.xrTableCell284.StylePriority.UseTextAlignment = false;
            this.xrTableCell284.Text = "주(註): 1. 진료항목 중 선택항목은 요양기관의 특성에 따라 추가 또는 생략할 수 있으며, 야간(공휴일)진료 시 진료비가 가산될 수 있습니다.";
            this.xrTableCell284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell284.Weight = 2D;
            // 
            // xrRowFooter2
            // 
            this.xrRowFooter2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrRowFooter2.Name = "xrRowFooter2";
            this.xrRowFooter2.Weight = 0.41305672487238904D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("돋움", 7.5F);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "          2. 환자가 「위기 임신 및 보호출산 지원과 아동 보호에 관한 특별법」 제2조제3호에 따른 비식별화된 가명을 부여받은 경우에는 환자";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 2D;
            // 
            // xrRowFooter3
            // 
            this.xrRowFooter3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25});
            this.xrRowFooter3.Name = "xrRowFooter3";
            this.xrRowFooter3.Weight = 0.4130561650275357D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell25.Font = new DevExpress.Drawing.DXFont("돋움", 7.5F);
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "             의 성명 대신 가명을 기재할 수 있습니다.";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell25.Weight = 2D;
            // 
            // xrRepresentative
            // 
            this.xrRepresentative.BorderColor = System.Drawing.Color.Transparent;
            this.xrRepresentative.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrRepresentative.LocationFloat = new DevExpress.Utils.PointFloat(574.42F, 745F);
            this.xrRepresentative.Multiline = true;
            this.xrRepresentative.Name = "xrRepresentative";
            this.xrRepresentative.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRepresentative.SizeF = new System.Drawing.SizeF(118F, 15F);
            this.xrRepresentative.StylePriority.UseBorderColor = false;
            this.xrRepresentative.StylePriority.UseFont = false;
            this.xrRepresentative.StylePriority.UseTextAlignment = false;
            this.xrRepresentative.Text = "대표자";
            this.xrRepresentative.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrAddr
            // 
            this.xrAddr.BorderColor = System.Drawing.Color.Transparent;
            this.xrAddr.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrAddr.LocationFloat = new DevExpress.Utils.PointFloat(170.75F, 745F);
            this.xrAddr.Multiline = true;
            this.xrAddr.Name = "xrAddr";
            this.xrAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddr.SizeF = new System.Drawing.SizeF(321.25F, 15F);
            this.xrAddr.StylePriority.UseBorderColor = false;
            this.xrAddr.StylePriority.UseFont = false;
            this.xrAddr.StylePriority.UseTextAlignment = false;
            this.xrAddr.Text = "사업장 소재지";
            this.xrAddr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTelNo
            // 
            this.xrTelNo.BorderColor = System.Drawing.Color.Transparent;
            this.xrTelNo.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTelNo.LocationFloat = new DevExpress.Utils.PointFloat(582.42F, 728F);
            this.xrTelNo.Multiline = true;
            this.xrTelNo.Name = "xrTelNo";
            this.xrTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTelNo.SizeF = new System.Drawing.SizeF(110F, 15F);
            this.xrTelNo.StylePriority.UseBorderColor = false;
            this.xrTelNo.StylePriority.UseFont = false;
            this.xrTelNo.StylePriority.UseTextAlignment = false;
            this.xrTelNo.Text = "000-0000-0000";
            this.xrTelNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrBizName
            // 
            this.xrBizName.BorderColor = System.Drawing.Color.Transparent;
            this.xrBizName.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrBizName.LocationFloat = new DevExpress.Utils.PointFloat(381F, 728F);
            this.xrBizName.Multiline = true;
            this.xrBizName.Name = "xrBizName";
            this.xrBizName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrBizName.SizeF = new System.Drawing.SizeF(111F, 15F);
            this.xrBizName.StylePriority.UseBorderColor = false;
            this.xrBizName.StylePriority.UseFont = false;
            this.xrBizName.StylePriority.UseTextAlignment = false;
            this.xrBizName.Text = "상호";
            this.xrBizName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrBizNo
            // 
            this.xrBizNo.BorderColor = System.Drawing.Color.Transparent;
            this.xrBizNo.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrBizNo.LocationFloat = new DevExpress.Utils.PointFloat(170.75F, 728F);
            this.xrBizNo.Multiline = true;
            this.xrBizNo.Name = "xrBizNo";
            this.xrBizNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrBizNo.SizeF = new System.Drawing.SizeF(173.12F, 15F);
            this.xrBizNo.StylePriority.UseBorderColor = false;
            this.xrBizNo.StylePriority.UseFont = false;
            this.xrBizNo.StylePriority.UseTextAlignment = false;
            this.xrBizNo.Text = "사업자등록번호";
            this.xrBizNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrChkClinic
            // 
            this.xrChkClinic.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkClinic.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrChkClinic.LocationFloat = new DevExpress.Utils.PointFloat(170.75F, 711F);
            this.xrChkClinic.Multiline = true;
            this.xrChkClinic.Name = "xrChkClinic";
            this.xrChkClinic.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkClinic.SizeF = new System.Drawing.SizeF(500F, 15F);
            this.xrChkClinic.StylePriority.UseBorderColor = false;
            this.xrChkClinic.StylePriority.UseFont = false;
            this.xrChkClinic.StylePriority.UseTextAlignment = false;
            this.xrChkClinic.Text = " [    ] 의원급ㆍ보건기관     [    ] 병원급     [    ] 종합병원     [    ] 상급종합병원";
            this.xrChkClinic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrMaxUpFS
            // 
            this.xrMaxUpFS.BorderColor = System.Drawing.Color.Transparent;
            this.xrMaxUpFS.Font = new DevExpress.Drawing.DXFont("돋움", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrMaxUpFS.LocationFloat = new DevExpress.Utils.PointFloat(168.75F, 692F);
            this.xrMaxUpFS.Multiline = true;
            this.xrMaxUpFS.Name = "xrMaxUpFS";
            this.xrMaxUpFS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxUpFS.SizeF = new System.Drawing.SizeF(80F, 17F);
            this.xrMaxUpFS.StylePriority.UseBorderColor = false;
            this.xrMaxUpFS.StylePriority.UseFont = false;
            this.xrMaxUpFS.StylePriority.UseTextAlignment = false;
            this.xrMaxUpFS.Text = "⑤";
            this.xrMaxUpFS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblNum
            // 
            this.xrlblNum.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblNum.Font = new DevExpress.Drawing.DXFont("돋움", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblNum.LocationFloat = new DevExpress.Utils.PointFloat(168.75F, 675F);
            this.xrlblNum.Multiline = true;
            this.xrlblNum.Name = "xrlblNum";
            this.xrlblNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblNum.SizeF = new System.Drawing.SizeF(323.25F, 17F);
            this.xrlblNum.StylePriority.UseBorderColor = false;
            this.xrlblNum.StylePriority.UseFont = false;
            this.xrlblNum.StylePriority.UseTextAlignment = false;
            this.xrlblNum.Text = "①\u3000\u3000\u3000\u3000\u3000    ②\u3000\u3000\u3000\u3000\u3000    ③\u3000\u3000\u3000\u3000\u3000    ④";
            this.xrlblNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(62F, 271F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(50F, 21F);
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "주사료";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(168F, 170F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23,
            this.xrTableRow24,
            this.xrTableRow108,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow27,
            this.xrTableRow109,
            this.xrTableRow28,
            this.xrTableRow29,
            this.xrTableRow30,
            this.xrTableRow31,
            this.xrTableRow32});
            this.xrTable1.SizeF = new System.Drawing.SizeF(325F, 590F);
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0100FS,
            this.xr0100FU,
            this.xr0100FT,
            this.xr0100JO});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.7024020739358141D;
            // 
            // xr0100FS
            // 
            this.xr0100FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0100FS.Multiline = true;
            this.xr0100FS.Name = "xr0100FS";
            this.xr0100FS.StylePriority.UseBorders = false;
            this.xr0100FS.StylePriority.UseTextAlignment = false;
            this.xr0100FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0100FS.Weight = 0.698275868702892D;
            // 
            // xr0100FU
            // 
            this.xr0100FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0100FU.Multiline = true;
            this.xr0100FU.Name = "xr0100FU";
            this.xr0100FU.StylePriority.UseBorders = false;
            this.xr0100FU.StylePriority.UseTextAlignment = false;
            this.xr0100FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0100FU.Weight = 0.6982758611480893D;
            // 
            // xr0100FT
            // 
            this.xr0100FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0100FT.Multiline = true;
            this.xr0100FT.Name = "xr0100FT";
            this.xr0100FT.StylePriority.UseBorders = false;
            this.xr0100FT.StylePriority.UseTextAlignment = false;
            this.xr0100FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0100FT.Weight = 0.6982758661172646D;
            // 
            // xr0100JO
            // 
            this.xr0100JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0100JO.Multiline = true;
            this.xr0100JO.Name = "xr0100JO";
            this.xr0100JO.StylePriority.UseBorders = false;
            this.xr0100JO.StylePriority.UseTextAlignment = false;
            this.xr0100JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0100JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0200FS,
            this.xr0200FU,
            this.xr0200FT,
            this.xr0200JO});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.7024020739358141D;
            // 
            // xr0200FS
            // 
            this.xr0200FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0200FS.Multiline = true;
            this.xr0200FS.Name = "xr0200FS";
            this.xr0200FS.StylePriority.UseBorders = false;
            this.xr0200FS.StylePriority.UseTextAlignment = false;
            this.xr0200FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0200FS.Weight = 0.698275868702892D;
            // 
            // xr0200FU
            // 
            this.xr0200FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0200FU.Multiline = true;
            this.xr0200FU.Name = "xr0200FU";
            this.xr0200FU.StylePriority.UseBorders = false;
            this.xr0200FU.StylePriority.UseTextAlignment = false;
            this.xr0200FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0200FU.Weight = 0.6982758611480893D;
            // 
            // xr0200FT
            // 
            this.xr0200FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0200FT.Multiline = true;
            this.xr0200FT.Name = "xr0200FT";
            this.xr0200FT.StylePriority.UseBorders = false;
            this.xr0200FT.StylePriority.UseTextAlignment = false;
            this.xr0200FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0200FT.Weight = 0.6982758661172646D;
            // 
            // xr0200JO
            // 
            this.xr0200JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0200JO.Multiline = true;
            this.xr0200JO.Name = "xr0200JO";
            this.xr0200JO.StylePriority.UseBorders = false;
            this.xr0200JO.StylePriority.UseTextAlignment = false;
            this.xr0200JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0200JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0201FS,
            this.xr0201FU,
            this.xr0201FT,
            this.xr0201JO});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.7024021078883133D;
            // 
            // xr0201FS
            // 
            this.xr0201FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0201FS.Multiline = true;
            this.xr0201FS.Name = "xr0201FS";
            this.xr0201FS.StylePriority.UseBorders = false;
            this.xr0201FS.StylePriority.UseTextAlignment = false;
            this.xr0201FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0201FS.Weight = 0.6982758687028919D;
            // 
            // xr0201FU
            // 
            this.xr0201FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0201FU.Multiline = true;
            this.xr0201FU.Name = "xr0201FU";
            this.xr0201FU.StylePriority.UseBorders = false;
            this.xr0201FU.StylePriority.UseTextAlignment = false;
            this.xr0201FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0201FU.Weight = 0.6982758611480893D;
            // 
            // xr0201FT
            // 
            this.xr0201FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0201FT.Multiline = true;
            this.xr0201FT.Name = "xr0201FT";
            this.xr0201FT.StylePriority.UseBorders = false;
            this.xr0201FT.StylePriority.UseTextAlignment = false;
            this.xr0201FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0201FT.Weight = 0.6982758661172646D;
            // 
            // xr0201JO
            // 
            this.xr0201JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0201JO.Multiline = true;
            this.xr0201JO.Name = "xr0201JO";
            this.xr0201JO.StylePriority.UseBorders = false;
            this.xr0201JO.StylePriority.UseTextAlignment = false;
            this.xr0201JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0201JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0301FS,
            this.xr0301FU,
            this.xr0301FT,
            this.xr0301JO});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.7024020739358141D;
            // 
            // xr0301FS
            // 
            this.xr0301FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0301FS.Multiline = true;
            this.xr0301FS.Name = "xr0301FS";
            this.xr0301FS.StylePriority.UseBorders = false;
            this.xr0301FS.StylePriority.UseTextAlignment = false;
            this.xr0301FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0301FS.Weight = 0.6982758687028919D;
            // 
            // xr0301FU
            // 
            this.xr0301FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0301FU.Multiline = true;
            this.xr0301FU.Name = "xr0301FU";
            this.xr0301FU.StylePriority.UseBorders = false;
            this.xr0301FU.StylePriority.UseTextAlignment = false;
            this.xr0301FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0301FU.Weight = 0.6982758611480893D;
            // 
            // xr0301FT
            // 
            this.xr0301FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0301FT.Multiline = true;
            this.xr0301FT.Name = "xr0301FT";
            this.xr0301FT.StylePriority.UseBorders = false;
            this.xr0301FT.StylePriority.UseTextAlignment = false;
            this.xr0301FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0301FT.Weight = 0.6982758661172646D;
            // 
            // xr0301JO
            // 
            this.xr0301JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0301JO.Multiline = true;
            this.xr0301JO.Name = "xr0301JO";
            this.xr0301JO.StylePriority.UseBorders = false;
            this.xr0301JO.StylePriority.UseTextAlignment = false;
            this.xr0301JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0301JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0302FS,
            this.xr0302FU,
            this.xr0302FT,
            this.xr0302JO});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.7024020739358141D;
            // 
            // xr0302FS
            // 
            this.xr0302FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0302FS.Multiline = true;
            this.xr0302FS.Name = "xr0302FS";
            this.xr0302FS.StylePriority.UseBorders = false;
            this.xr0302FS.StylePriority.UseTextAlignment = false;
            this.xr0302FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0302FS.Weight = 0.6982758687028919D;
            // 
            // xr0302FU
            // 
            this.xr0302FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0302FU.Multiline = true;
            this.xr0302FU.Name = "xr0302FU";
            this.xr0302FU.StylePriority.UseBorders = false;
            this.xr0302FU.StylePriority.UseTextAlignment = false;
            this.xr0302FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0302FU.Weight = 0.6982758611480893D;
            // 
            // xr0302FT
            // 
            this.xr0302FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0302FT.Multiline = true;
            this.xr0302FT.Name = "xr0302FT";
            this.xr0302FT.StylePriority.UseBorders = false;
            this.xr0302FT.StylePriority.UseTextAlignment = false;
            this.xr0302FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0302FT.Weight = 0.6982758661172646D;
            // 
            // xr0302JO
            // 
            this.xr0302JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0302JO.Multiline = true;
            this.xr0302JO.Name = "xr0302JO";
            this.xr0302JO.StylePriority.UseBorders = false;
            this.xr0302JO.StylePriority.UseTextAlignment = false;
            this.xr0302JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0302JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0401FS,
            this.xr0401FU,
            this.xr0401FT,
            this.xr0401JO});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.7024021078883131D;
            // 
            // xr0401FS
            // 
            this.xr0401FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0401FS.Multiline = true;
            this.xr0401FS.Name = "xr0401FS";
            this.xr0401FS.StylePriority.UseBorders = false;
            this.xr0401FS.StylePriority.UseTextAlignment = false;
            this.xr0401FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0401FS.Weight = 0.6982758687028919D;
            // 
            // xr0401FU
            // 
            this.xr0401FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0401FU.Multiline = true;
            this.xr0401FU.Name = "xr0401FU";
            this.xr0401FU.StylePriority.UseBorders = false;
            this.xr0401FU.StylePriority.UseTextAlignment = false;
            this.xr0401FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0401FU.Weight = 0.6982758611480893D;
            // 
            // xr0401FT
            // 
            this.xr0401FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0401FT.Multiline = true;
            this.xr0401FT.Name = "xr0401FT";
            this.xr0401FT.StylePriority.UseBorders = false;
            this.xr0401FT.StylePriority.UseTextAlignment = false;
            this.xr0401FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0401FT.Weight = 0.6982758661172646D;
            // 
            // xr0401JO
            // 
            this.xr0401JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0401JO.Multiline = true;
            this.xr0401JO.Name = "xr0401JO";
            this.xr0401JO.StylePriority.UseBorders = false;
            this.xr0401JO.StylePriority.UseTextAlignment = false;
            this.xr0401JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0401JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0402FS,
            this.xr0402FU,
            this.xr0402FT,
            this.xr0402JO});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.7024020739358141D;
            // 
            // xr0402FS
            // 
            this.xr0402FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0402FS.Multiline = true;
            this.xr0402FS.Name = "xr0402FS";
            this.xr0402FS.StylePriority.UseBorders = false;
            this.xr0402FS.StylePriority.UseTextAlignment = false;
            this.xr0402FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0402FS.Weight = 0.6982758687028919D;
            // 
            // xr0402FU
            // 
            this.xr0402FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0402FU.Multiline = true;
            this.xr0402FU.Name = "xr0402FU";
            this.xr0402FU.StylePriority.UseBorders = false;
            this.xr0402FU.StylePriority.UseTextAlignment = false;
            this.xr0402FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0402FU.Weight = 0.6982758611480893D;
            // 
            // xr0402FT
            // 
            this.xr0402FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0402FT.Multiline = true;
            this.xr0402FT.Name = "xr0402FT";
            this.xr0402FT.StylePriority.UseBorders = false;
            this.xr0402FT.StylePriority.UseTextAlignment = false;
            this.xr0402FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0402FT.Weight = 0.6982758661172646D;
            // 
            // xr0402JO
            // 
            this.xr0402JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0402JO.Multiline = true;
            this.xr0402JO.Name = "xr0402JO";
            this.xr0402JO.StylePriority.UseBorders = false;
            this.xr0402JO.StylePriority.UseTextAlignment = false;
            this.xr0402JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0402JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0500FS,
            this.xr0500FU,
            this.xr0500FT,
            this.xr0500JO});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.702402107888313D;
            // 
            // xr0500FS
            // 
            this.xr0500FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0500FS.Multiline = true;
            this.xr0500FS.Name = "xr0500FS";
            this.xr0500FS.StylePriority.UseBorders = false;
            this.xr0500FS.StylePriority.UseTextAlignment = false;
            this.xr0500FS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0500FS.Weight = 0.6982758687028919D;
            // 
            // xr0500FU
            // 
            this.xr0500FU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0500FU.Multiline = true;
            this.xr0500FU.Name = "xr0500FU";
            this.xr0500FU.StylePriority.UseBorders = false;
            this.xr0500FU.StylePriority.UseTextAlignment = false;
            this.xr0500FU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0500FU.Weight = 0.6982758611480893D;
            // 
            // xr0500FT
            // 
            this.xr0500FT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0500FT.Multiline = true;
            this.xr0500FT.Name = "xr0500FT";
            this.xr0500FT.StylePriority.UseBorders = false;
            this.xr0500FT.StylePriority.UseTextAlignment = false;
            this.xr0500FT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0500FT.Weight = 0.6982758661172646D;
            // 
            // xr0500JO
            // 
            this.xr0500JO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xr0500JO.Multiline = true;
            this.xr0500JO.Name = "xr0500JO";
            this.xr0500JO.StylePriority.UseBorders = false;
            this.xr0500JO.StylePriority.UseTextAlignment = false;
            this.xr0500JO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr0500JO.Weight = 0.7068968018852139D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr0800FS,
            this.xr0800FU,
            this.xr0800FT,
            this.xr0800JO});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.7024020739358141D;
            // 
            // xr0800FS
            // 
            this.xr0800FS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
        }

        #endregion
    }
}
