namespace iProCloud.REX
{
    public partial class ReadStatisticsDay
    {
        /// <summary>
        /// panelControl4: the patient, visit and appointment counts (Sheet4) left of panelControl3.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(250, 190);
            this.panelControl4.TabIndex = 2;
            InitializeComponentPart3Sheets();
        }

        /// <summary>
        /// The amount boxes that the other parts add to panelControl2 (수입/지출: at the places the form's other version in
        /// ReadStatisticsDay.3.cs gives them) and to panelControl3 (상세수입 and 수납내역상세 rows), with the labels beside them.
        /// </summary>
        private void InitializeComponentPart3Sheets()
        {
            Label(labelControl8, "현금", 49, 3, 67, 28);
            Box(Sheet1CashPrice, 115, 3, 115, 28); Box(Sheet1CashPricePer, 229, 3, 61, 28, false);
            Box(Sheet1CardPrice, 115, 30, 115, 28); Box(Sheet1CardPricePer, 229, 30, 61, 28, false);
            Box(Sheet1OnlinePrice, 115, 57, 115, 28); Box(Sheet1OnlinePricePer, 229, 57, 61, 28, false);
            Label(labelControl7, "공단부담금", 49, 180, 67, 28); Box(Sheet1UnionFee, 115, 180, 175, 28);
            Box(Sheet2OutCashPrice, 406, 3, 115, 28); Box(Sheet2OutCashPricePer, 520, 3, 61, 28, false);
            Box(Sheet2OutCardPrice, 406, 30, 115, 28); Box(Sheet2OutCardPricePer, 520, 30, 61, 28, false);
            Box(Sheet2OutOnlinePrice, 406, 57, 115, 28); Box(Sheet2OutOnlinePricePer, 520, 57, 61, 28, false);
            Box(Sheet2ReceiptCardFeePrice, 406, 84, 115, 32); Box(Sheet2ReceiptCardFeePricePer, 520, 84, 61, 32, false);
            Label(labelControl13, "합 계", 340, 111, 67, 32); Box(Sheet2OutTotPrice, 406, 111, 175, 32);
            Label(labelControl11, "부가세", 340, 147, 67, 27); Box(Sheet2ReceiptVatPrice, 406, 147, 175, 27);
            Sheet2OutTotPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            Sheet2OutTotPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;

            // 상세수입: treatment receipts and other income by payment, cash receipts issued, total
            Label(labelControl17, "진료비", 49, 2, 49, 70); Label(labelControl18, "기타수입", 49, 71, 49, 70);
            var rows = new[] { new { l = labelControl25, t = "현금", v = Sheet5ReceiptCashPrice, p = Sheet5ReceiptCashPricePer }, new { l = labelControl24, t = "카드", v = Sheet5ReceiptCardPrice, p = Sheet5ReceiptCardPricePer },
                new { l = labelControl23, t = "온라인", v = Sheet5ReceiptOnlinePrice, p = Sheet5ReceiptOnlinePricePer }, new { l = labelControl22, t = "현금", v = Sheet5EtcCashPrice, p = Sheet5EtcCashPricePer },
                new { l = labelControl21, t = "카드", v = Sheet5EtcCardPrice, p = Sheet5EtcCardPricePer }, new { l = labelControl16, t = "온라인", v = Sheet5EtcOnlinePrice, p = Sheet5EtcOnlinePricePer } };
            for (int i = 0; i < rows.Length; i++)
            {
                Label(rows[i].l, rows[i].t, 97, 2 + 23 * i, 50, 24); Box(rows[i].v, 146, 2 + 23 * i, 90, 24); Box(rows[i].p, 235, 2 + 23 * i, 58, 24, false);
            }
            Label(labelControl20, "현영발행", 49, 140, 98, 24); Box(Sheet5DonePrice, 146, 140, 147, 24);
            Label(labelControl19, "합 계", 49, 163, 98, 25); Box(Sheet5TotPrice, 146, 163, 147, 25);

            // 수납내역상세: card, cash with and without a cash receipt, each insured (보험) and not; the not-issued rows stand in part 4
            Label(labelControl47, "카드", 340, 2, 67, 52); Label(labelControl4, "현영발행", 340, 53, 67, 52); Label(labelControl40, "현영미발행", 340, 104, 67, 53);
            Label(labelControl53, "보험", 406, 2, 49, 26); Box(Sheet6CardPriceI, 454, 2, 73, 26); Box(Sheet6CardPriceIPer, 526, 2, 55, 26, false);
            Label(labelControl3, "비보험", 406, 27, 49, 27); Box(Sheet6CardPriceN, 454, 27, 73, 27); Box(Sheet6CardPriceNPer, 526, 27, 55, 27, false);
            Label(labelControl48, "보험", 406, 53, 49, 26); Box(Sheet6DoneCashPriceI, 454, 53, 73, 26); Box(Sheet6DoneCashPriceIPer, 526, 53, 55, 26, false);
            Label(labelControl49, "비보험", 406, 78, 49, 27); Box(Sheet6DoneCashPriceN, 454, 78, 73, 27); Box(Sheet6DoneCashPriceNPer, 526, 78, 55, 27, false);
            Label(labelControl52, "합 계", 340, 156, 115, 32); Box(Sheet6TotPrice, 454, 156, 127, 32);
        }

        private static void Label(DevExpress.XtraEditors.LabelControl label, string text, int x, int y, int w, int h)
        {
            label.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 238, 250);
            label.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            label.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            label.Appearance.Options.UseBackColor = label.Appearance.Options.UseBorderColor = label.Appearance.Options.UseFont = label.Appearance.Options.UseTextOptions = true;
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            label.Location = new System.Drawing.Point(x, y);
            label.Size = new System.Drawing.Size(w, h);
            label.Text = text;
        }

        // A read-only amount (n0) or share box, right-aligned.
        private static void Box(DevExpress.XtraEditors.TextEdit box, int x, int y, int w, int h, bool amount = true)
        {
            box.Properties.Appearance.BackColor = System.Drawing.Color.White;
            box.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", amount ? 9.25F : 9F);
            box.Properties.Appearance.Options.UseBackColor = box.Properties.Appearance.Options.UseFont = box.Properties.Appearance.Options.UseTextOptions = true;
            box.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            box.Properties.AutoHeight = false;
            box.Properties.ReadOnly = true;
            if (amount)
            {
                box.Properties.Mask.UseMaskAsDisplayFormat = true;
                box.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
                box.Properties.MaskSettings.Set("mask", "n0");
            }
            box.Location = new System.Drawing.Point(x, y);
            box.Size = new System.Drawing.Size(w, h);
        }

        /// <summary>
        /// Patients (신환/구환) and visits (예약/당일) rows of Sheet4.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.panelControl4.Controls.Add(this.labelControl33);
            this.panelControl4.Controls.Add(this.labelControl35);
            this.panelControl4.Controls.Add(this.labelControl34);
            this.panelControl4.Controls.Add(this.labelControl32);
            this.panelControl4.Controls.Add(this.Sheet4NewPatient);
            this.panelControl4.Controls.Add(this.Sheet4NewPatientPer);
            this.panelControl4.Controls.Add(this.Sheet4OldPatient);
            this.panelControl4.Controls.Add(this.Sheet4OldPatientPer);
            this.panelControl4.Controls.Add(this.Sheet4TotPatient);
            this.panelControl4.Controls.Add(this.labelControl37);
            this.panelControl4.Controls.Add(this.labelControl39);
            this.panelControl4.Controls.Add(this.labelControl38);
            this.panelControl4.Controls.Add(this.labelControl36);
            this.panelControl4.Controls.Add(this.Sheet4AppVisit);
            this.panelControl4.Controls.Add(this.Sheet4AppVisitPer);
            this.panelControl4.Controls.Add(this.Sheet4NonAppVisit);
            this.panelControl4.Controls.Add(this.Sheet4NonAppVisitPer);
            this.panelControl4.Controls.Add(this.Sheet4TotVisit);
        }

        /// <summary>
        /// Appointment rows (접수, C/A, B/A, 미이행) of Sheet4.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.panelControl4.Controls.Add(this.labelControl41);
            this.panelControl4.Controls.Add(this.labelControl43);
            this.panelControl4.Controls.Add(this.labelControl42);
            this.panelControl4.Controls.Add(this.labelControl46);
            this.panelControl4.Controls.Add(this.labelControl45);
            this.panelControl4.Controls.Add(this.labelControl44);
            this.panelControl4.Controls.Add(this.Sheet4VisitApp);
            this.panelControl4.Controls.Add(this.Sheet4VisitAppPer);
            this.panelControl4.Controls.Add(this.Sheet4CAApp);
            this.panelControl4.Controls.Add(this.Sheet4CAAppPer);
            this.panelControl4.Controls.Add(this.Sheet4BAApp);
            this.panelControl4.Controls.Add(this.Sheet4BAAppPer);
            this.panelControl4.Controls.Add(this.Sheet4NonVisitApp);
            this.panelControl4.Controls.Add(this.Sheet4NonVisitAppPer);
            this.panelControl4.Controls.Add(this.Sheet4TotApp);
        }
    }
}
