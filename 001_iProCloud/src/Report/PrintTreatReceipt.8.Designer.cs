namespace iProCloud.Report
{
	public partial class PrintTreatReceipt : DevExpress.XtraReports.UI.XtraReport
	{
		#region Designer generated code

		private void InitializeComponentPart8()
		{
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell392)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell392)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell392)).Text = "Cash Receipt No.";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell392)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell392.Weight = 1.8841592211202467D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrCashReceiptApproveE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrCashReceiptApproveE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCashReceiptApproveE)).Name = "xrCashReceiptApproveE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrCashReceiptApproveE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCashReceiptApproveE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrCashReceiptApproveE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrCashReceiptApproveE.Weight = 1.2700625337194413D;

			this.xrTableRow198.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell394 });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow198)).Name = "xrTableRow198";
			this.xrTableRow198.Weight = 0.33916314265460473D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell394)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell394)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell394)).Name = "xrTableCell394";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell394)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell394)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell394)).Text = "* Remarks";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell394)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell394.Weight = 3.154221754839688D;

			this.xrTableRow203.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell401 });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow203)).Name = "xrTableRow203";
			this.xrTableRow203.Weight = 0.6783262742443813D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).Font = new DevExpress.Drawing.DXFont("돋움", 7.5F);
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell401)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).Name = "xrTableCell401";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 5, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).StylePriority.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).StylePriority.UsePadding = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).Text = "All Amounts Are In South Korean Won     (KRW, ₩).";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell401)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell401.Weight = 3.154221754839688D;

			this.xrTableRow199.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrClinicMemoE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow199)).Name = "xrTableRow199";
			this.xrTableRow199.Weight = 5.5773507728048335D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrClinicMemoE)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrClinicMemoE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrClinicMemoE)).Name = "xrClinicMemoE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrClinicMemoE)).StylePriority.UseBorders = false;
			this.xrClinicMemoE.Weight = 3.154221754839688D;

			this.xrTableRow201.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell397, this.xrTelNoE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow201)).Name = "xrTableRow201";
			this.xrTableRow201.Weight = 0.5652730569605117D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell397)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell397)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell397)).Name = "xrTableCell397";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell397)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell397)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell397)).Text = "Tel";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell397)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell397.Weight = 0.9909280446937163D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTelNoE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTelNoE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTelNoE)).Name = "xrTelNoE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTelNoE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTelNoE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTelNoE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTelNoE.Weight = 2.1632937101459717D;

			this.xrTableRow202.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell399, this.xrRepresentativeE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow202)).Name = "xrTableRow202";
			this.xrTableRow202.Weight = 0.37684710930523396D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell399)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell399)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell399)).Name = "xrTableCell399";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell399)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell399)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell399)).Text = "Dentist";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell399)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell399.Weight = 0.9909280633172508D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrRepresentativeE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrRepresentativeE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrRepresentativeE)).Name = "xrRepresentativeE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrRepresentativeE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrRepresentativeE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrRepresentativeE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrRepresentativeE.Weight = 2.163293691522437D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).Font = new DevExpress.Drawing.DXFont("돋움", 8F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).LocationFloat = new DevExpress.Utils.PointFloat(174F, 276.1666F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).Name = "xrTable5";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow145,this.xrTableRow155,this.xrTableRow156,this.xrTableRow157,this.xrTableRow158,this.xrTableRow159,this.xrTableRow160,this.xrTableRow161,this.xrTableRow162,this.xrTableRow163,this.xrTableRow164,this.xrTableRow165,this.xrTableRow166,this.xrTableRow167,this.xrTableRow168,this.xrTableRow169,this.xrTableRow170,this.xrTableRow171,this.xrTableRow172,this.xrTableRow173,this.xrTableRow174,this.xrTableRow175,this.xrTableRow176,this.xrTableRow177,this.xrTableRow178,this.xrTableRow179,this.xrTableRow180,this.xrTableRow181,this.xrTableRow182,this.xrTableRow183,this.xrTableRow185,this.xrTableRow186});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).SizeF = new System.Drawing.SizeF(319F, 700F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).StylePriority.UseFont = false;

			this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0100FSE, this.xr0100FUE, this.xr0100FTE, this.xr0100JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow145)).Name = "xrTableRow145";
			this.xrTableRow145.Weight = 0.6942583621723499D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0100FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FSE)).Name = "xr0100FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0100FSE.Weight = 0.6465517917439383D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0100FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FUE)).Name = "xr0100FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0100FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0100FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FTE)).Name = "xr0100FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0100FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0100JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0100JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100JOE)).Name = "xr0100JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0100JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0100JOE.Weight = 0.706896604573268D;

			this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0200FSE, this.xr0200FUE, this.xr0200FTE, this.xr0200JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow155)).Name = "xrTableRow155";
			this.xrTableRow155.Weight = 0.6942583621723499D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0200FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FSE)).Name = "xr0200FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0200FSE.Weight = 0.6465517917439383D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0200FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FUE)).Name = "xr0200FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0200FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0200FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FTE)).Name = "xr0200FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0200FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0200JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0200JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200JOE)).Name = "xr0200JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0200JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0200JOE.Weight = 0.706896604573268D;

			this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0201FSE, this.xr0201FUE, this.xr0201FTE, this.xr0201JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow156)).Name = "xrTableRow156";
			this.xrTableRow156.Weight = 0.694258396124849D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0201FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FSE)).Name = "xr0201FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0201FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0201FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FUE)).Name = "xr0201FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0201FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0201FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FTE)).Name = "xr0201FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0201FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0201JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0201JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201JOE)).Name = "xr0201JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0201JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0201JOE.Weight = 0.706896604573268D;

			this.xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0301FSE, this.xr0301FUE, this.xr0301FTE, this.xr0301JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow157)).Name = "xrTableRow157";
			this.xrTableRow157.Weight = 0.6942583621723498D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0301FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FSE)).Name = "xr0301FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0301FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0301FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FUE)).Name = "xr0301FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0301FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0301FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FTE)).Name = "xr0301FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0301FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0301JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0301JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301JOE)).Name = "xr0301JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0301JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0301JOE.Weight = 0.706896604573268D;

			this.xrTableRow158.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0302FSE, this.xr0302FUE, this.xr0302FTE, this.xr0302JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow158)).Name = "xrTableRow158";
			this.xrTableRow158.Weight = 0.6942583621723499D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0302FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FSE)).Name = "xr0302FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0302FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0302FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FUE)).Name = "xr0302FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0302FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0302FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FTE)).Name = "xr0302FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0302FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0302JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0302JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302JOE)).Name = "xr0302JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0302JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0302JOE.Weight = 0.706896604573268D;

			this.xrTableRow159.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0401FSE, this.xr0401FUE, this.xr0401FTE, this.xr0401JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow159)).Name = "xrTableRow159";
			this.xrTableRow159.Weight = 0.694258396124849D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0401FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FSE)).Name = "xr0401FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0401FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0401FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FUE)).Name = "xr0401FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0401FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0401FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FTE)).Name = "xr0401FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0401FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0401JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0401JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401JOE)).Name = "xr0401JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0401JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0401JOE.Weight = 0.706896604573268D;

			this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0402FSE, this.xr0402FUE, this.xr0402FTE, this.xr0402JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow160)).Name = "xrTableRow160";
			this.xrTableRow160.Weight = 0.6942583621723498D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0402FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FSE)).Name = "xr0402FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0402FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0402FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FUE)).Name = "xr0402FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0402FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0402FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FTE)).Name = "xr0402FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0402FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0402JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0402JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402JOE)).Name = "xr0402JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0402JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0402JOE.Weight = 0.706896604573268D;

			this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0500FSE, this.xr0500FUE, this.xr0500FTE, this.xr0500JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow161)).Name = "xrTableRow161";
			this.xrTableRow161.Weight = 0.6942583961248489D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0500FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FSE)).Name = "xr0500FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0500FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0500FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FUE)).Name = "xr0500FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0500FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0500FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FTE)).Name = "xr0500FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0500FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0500JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0500JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500JOE)).Name = "xr0500JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0500JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0500JOE.Weight = 0.706896604573268D;

			this.xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0800FSE, this.xr0800FUE, this.xr0800FTE, this.xr0800JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow162)).Name = "xrTableRow162";
			this.xrTableRow162.Weight = 0.6942583621723498D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0800FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FSE)).Name = "xr0800FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0800FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FUE)).Name = "xr0800FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0800FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FTE)).Name = "xr0800FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0800JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0800JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800JOE)).Name = "xr0800JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0800JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800JOE.Weight = 0.706896604573268D;

			this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr0900FSE, this.xr0900FUE, this.xr0900FTE, this.xr0900JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow163)).Name = "xrTableRow163";
			this.xrTableRow163.Weight = 0.6942583961248492D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0900FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FSE)).Name = "xr0900FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0900FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FUE)).Name = "xr0900FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0900FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FTE)).Name = "xr0900FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr0900JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr0900JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900JOE)).Name = "xr0900JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr0900JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900JOE.Weight = 0.706896604573268D;

			this.xrTableRow164.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr1001FSE, this.xr1001FUE, this.xr1001FTE, this.xr1001JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow164)).Name = "xrTableRow164";
			this.xrTableRow164.Weight = 0.6942583621723499D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1001FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FSE)).Name = "xr1001FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1001FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FUE)).Name = "xr1001FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1001FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FTE)).Name = "xr1001FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1001JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1001JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001JOE)).Name = "xr1001JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1001JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001JOE.Weight = 0.706896604573268D;

			this.xrTableRow165.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr1002FSE, this.xr1002FUE, this.xr1002FTE, this.xr1002JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow165)).Name = "xrTableRow165";
			this.xrTableRow165.Weight = 0.6942583961248492D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1002FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FSE)).Name = "xr1002FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1002FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FUE)).Name = "xr1002FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1002FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FTE)).Name = "xr1002FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1002JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1002JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002JOE)).Name = "xr1002JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1002JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002JOE.Weight = 0.706896604573268D;

			this.xrTableRow166.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTr00FSE, this.xrTr00FUE, this.xrTr00FTE, this.xrTr00JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow166)).Name = "xrTableRow166";
			this.xrTableRow166.Weight = 0.69425836217235D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTr00FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FSE)).Name = "xrTr00FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTr00FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FUE)).Name = "xrTr00FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTr00FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FTE)).Name = "xrTr00FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrTr00JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00JOE)).Name = "xrTr00JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTr00JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00JOE.Weight = 0.7068966045732681D;

			this.xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr1300FSE, this.xr1300FUE, this.xr1300FTE, this.xr1300JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow167)).Name = "xrTableRow167";
			this.xrTableRow167.Weight = 1.1570972733823974D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1300FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FSE)).Name = "xr1300FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1300FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FUE)).Name = "xr1300FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1300FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FTE)).Name = "xr1300FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1300JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1300JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300JOE)).Name = "xr1300JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1300JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300JOE.Weight = 0.7068966045732681D;

			this.xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr1400FSE, this.xr1400FUE, this.xr1400FTE, this.xr1400JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow168)).Name = "xrTableRow168";
			this.xrTableRow168.Weight = 0.6942583966034124D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1400FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FSE)).Name = "xr1400FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1400FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FUE)).Name = "xr1400FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1400FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FTE)).Name = "xr1400FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1400JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1400JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400JOE)).Name = "xr1400JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1400JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400JOE.Weight = 0.706896604573268D;

			this.xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xr1500FSE, this.xr1500FUE, this.xr1500FTE, this.xr1500JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow169)).Name = "xrTableRow169";
			this.xrTableRow169.Weight = 0.6942583258206888D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1500FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FSE)).Name = "xr1500FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1500FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FUE)).Name = "xr1500FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1500FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FTE)).Name = "xr1500FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FTE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500FTE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500FTE.Weight = 0.6982759318879131D;

			((DevExpress.XtraReports.UI.XRControl)(this.xr1500JOE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xr1500JOE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500JOE)).Name = "xr1500JOE";
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500JOE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500JOE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xr1500JOE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500JOE.Weight = 0.706896604573268D;

			this.xrTableRow170.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrS001FSE, this.xrS001FUE, this.xrS001FTE, this.xrS001JOE });
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow170)).Name = "xrTableRow170";
			this.xrTableRow170.Weight = 0.694258386524354D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FSE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrS001FSE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FSE)).Name = "xrS001FSE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FSE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FSE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FSE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrS001FSE.Weight = 0.6465517917439382D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FUE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrS001FUE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FUE)).Name = "xrS001FUE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FUE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FUE)).StylePriority.UseTextAlignment = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FUE)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrS001FUE.Weight = 0.698275926918738D;

			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FTE)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
			((DevExpress.XtraReports.UI.XRLabel)(this.xrS001FTE)).Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FTE)).Name = "xrS001FTE";
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FTE)).StylePriority.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrS001FTE)).StylePriority.UseTextAlignment = false;
		}

		#endregion
	}
}
