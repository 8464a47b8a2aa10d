namespace iProCloud.REX
{
    partial class PopStastisticsPrintSelectDay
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

        private void InitializeComponent()
        {
            this.rdoDay = new System.Windows.Forms.RadioButton();
            this.rdoMonth = new System.Windows.Forms.RadioButton();
            this.rdoYear = new System.Windows.Forms.RadioButton();
            this.grpDay = new System.Windows.Forms.GroupBox();
            this.chkIncome = new DevExpress.XtraEditors.CheckEdit();
            this.chkExpense = new DevExpress.XtraEditors.CheckEdit();
            this.chkTVA = new DevExpress.XtraEditors.CheckEdit();
            this.chkAvenue = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaymentGubun = new DevExpress.XtraEditors.CheckEdit();
            this.chkIncomeDetail = new DevExpress.XtraEditors.CheckEdit();
            this.chkExpenseDetail = new DevExpress.XtraEditors.CheckEdit();
            this.chkExceptZero = new DevExpress.XtraEditors.CheckEdit();
            this.chkSummary = new DevExpress.XtraEditors.CheckEdit();
            this.chkDetail = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grpDay.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoDay
            // 
            this.rdoDay.Location = new System.Drawing.Point(12, 10);
            this.rdoDay.Name = "rdoDay";
            this.rdoDay.Size = new System.Drawing.Size(75, 22);
            this.rdoDay.Text = "일별";
            this.rdoDay.Checked = true;
            // 
            // rdoMonth
            // 
            this.rdoMonth.Location = new System.Drawing.Point(92, 10);
            this.rdoMonth.Name = "rdoMonth";
            this.rdoMonth.Size = new System.Drawing.Size(75, 22);
            this.rdoMonth.Text = "월별";
            // 
            // rdoYear
            // 
            this.rdoYear.Location = new System.Drawing.Point(172, 10);
            this.rdoYear.Name = "rdoYear";
            this.rdoYear.Size = new System.Drawing.Size(75, 22);
            this.rdoYear.Text = "연별";
            this.rdoDay.CheckedChanged += new System.EventHandler(this.rdoDay_CheckedChanged);
            // 
            // chkIncome
            // 
            this.chkIncome.Location = new System.Drawing.Point(12, 20);
            this.chkIncome.Name = "chkIncome";
            this.chkIncome.Properties.Caption = "입금내역";
            this.chkIncome.Size = new System.Drawing.Size(220, 20);
            this.chkIncome.Checked = true;
            // 
            // chkExpense
            // 
            this.chkExpense.Location = new System.Drawing.Point(12, 44);
            this.chkExpense.Name = "chkExpense";
            this.chkExpense.Properties.Caption = "지출내역";
            this.chkExpense.Size = new System.Drawing.Size(220, 20);
            this.chkExpense.Checked = true;
            // 
            // chkTVA
            // 
            this.chkTVA.Location = new System.Drawing.Point(12, 68);
            this.chkTVA.Name = "chkTVA";
            this.chkTVA.Properties.Caption = "치료시술내역";
            this.chkTVA.Size = new System.Drawing.Size(220, 20);
            this.chkTVA.Checked = true;
            // 
            // chkAvenue
            // 
            this.chkAvenue.Location = new System.Drawing.Point(12, 92);
            this.chkAvenue.Name = "chkAvenue";
            this.chkAvenue.Properties.Caption = "진료 및 매출현황";
            this.chkAvenue.Size = new System.Drawing.Size(220, 20);
            this.chkAvenue.Checked = true;
            // 
            // chkPaymentGubun
            // 
            this.chkPaymentGubun.Location = new System.Drawing.Point(12, 116);
            this.chkPaymentGubun.Name = "chkPaymentGubun";
            this.chkPaymentGubun.Properties.Caption = "결제구분";
            this.chkPaymentGubun.Size = new System.Drawing.Size(220, 20);
            this.chkPaymentGubun.Checked = true;
            // 
            // chkIncomeDetail
            // 
            this.chkIncomeDetail.Location = new System.Drawing.Point(12, 140);
            this.chkIncomeDetail.Name = "chkIncomeDetail";
            this.chkIncomeDetail.Properties.Caption = "수입상세내역";
            this.chkIncomeDetail.Size = new System.Drawing.Size(220, 20);
            this.chkIncomeDetail.Checked = true;
            // 
            // chkExpenseDetail
            // 
            this.chkExpenseDetail.Location = new System.Drawing.Point(12, 164);
            this.chkExpenseDetail.Name = "chkExpenseDetail";
            this.chkExpenseDetail.Properties.Caption = "지출상세내역";
            this.chkExpenseDetail.Size = new System.Drawing.Size(220, 20);
            this.chkExpenseDetail.Checked = true;
            // 
            // chkExceptZero
            // 
            this.chkExceptZero.Location = new System.Drawing.Point(12, 188);
            this.chkExceptZero.Name = "chkExceptZero";
            this.chkExceptZero.Properties.Caption = "0원 수납 제외";
            this.chkExceptZero.Size = new System.Drawing.Size(220, 20);
            // 
            // chkSummary
            // 
            this.chkSummary.Location = new System.Drawing.Point(12, 264);
            this.chkSummary.Name = "chkSummary";
            this.chkSummary.Properties.Caption = "월/연 결산액";
            this.chkSummary.Size = new System.Drawing.Size(220, 20);
            this.chkSummary.Checked = true;
            // 
            // chkDetail
            // 
            this.chkDetail.Location = new System.Drawing.Point(12, 288);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Properties.Caption = "일/월별 내역";
            this.chkDetail.Size = new System.Drawing.Size(220, 20);
            this.chkDetail.Checked = true;
            // 
            // grpDay
            // 
            this.grpDay.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkIncome, this.chkExpense, this.chkTVA, this.chkAvenue, this.chkPaymentGubun, this.chkIncomeDetail, this.chkExpenseDetail, this.chkExceptZero });
            this.grpDay.Location = new System.Drawing.Point(12, 40);
            this.grpDay.Name = "grpDay";
            this.grpDay.Size = new System.Drawing.Size(250, 218);
            this.grpDay.Text = "일별장부";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(12, 320);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 30);
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(140, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PopStastisticsPrintSelectDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 362);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdoDay, this.rdoMonth, this.rdoYear, this.grpDay, this.chkSummary, this.chkDetail, this.btnPrint, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PopStastisticsPrintSelectDay";
            this.Text = "장부 출력";
            this.grpDay.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rdoDay;
        private System.Windows.Forms.RadioButton rdoMonth;
        private System.Windows.Forms.RadioButton rdoYear;
        private System.Windows.Forms.GroupBox grpDay;
        private DevExpress.XtraEditors.CheckEdit chkIncome;
        private DevExpress.XtraEditors.CheckEdit chkExpense;
        private DevExpress.XtraEditors.CheckEdit chkTVA;
        private DevExpress.XtraEditors.CheckEdit chkAvenue;
        private DevExpress.XtraEditors.CheckEdit chkPaymentGubun;
        private DevExpress.XtraEditors.CheckEdit chkIncomeDetail;
        private DevExpress.XtraEditors.CheckEdit chkExpenseDetail;
        private DevExpress.XtraEditors.CheckEdit chkExceptZero;
        private DevExpress.XtraEditors.CheckEdit chkSummary;
        private DevExpress.XtraEditors.CheckEdit chkDetail;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
