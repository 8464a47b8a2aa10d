/*
 * Shows the amounts for one patient and treatment date. Set PatientInfo, TreatDate and UnionGubun
 * before calling mfnCommonOpen. It resets the display, then runs the stored call
 * "GALRERIA_DisplayPrice"/"Open" through dbGALRERIAMain. The boxes are filled from the first row
 * of the first result table. Any row in a second table changes the button caption to "수납완료".
 * Clicking the button only forwards to ReceiptClick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.GalreriaControl
{
    /// <summary>
    /// 보험입력 화면의 금액 표시: 진료일의 총진료비, 공단부담금, 본인부담금, 비급여와 수납 버튼.
    /// 그날 수납이 있으면 수납 버튼에 표시한다.
    /// </summary>
    public partial class GALRERIA_DisplayPrice : XtraUserControl
    {
        private dbGALRERIAMain _dbGALRERIA = new dbGALRERIAMain();

        public event EventHandler ReceiptClick;

        public PatientInfo PatientInfo { get; set; }
        public string TreatDate { get; set; } = "";
        /// <summary>'C' 자동차/산재, 그 밖은 'G'</summary>
        public string UnionGubun { get; set; } = "G";
        public string DCode { get; set; }
        public bool Dent { get; set; }
        public bool DentFix { get; set; }
        public string DentInsFlag { get; set; }
        public bool General { get; set; }
        public bool Implant { get; set; }
        public int GalreriaDayID { get; set; }
        public string TreatDoctor { get; set; }

        public GALRERIA_DisplayPrice()
        {
            InitializeComponent();
        }

        public void mfnCommonOpen()
        {
            // Resetting first means an early return or an empty result shows zeros rather than the
            // previous patient's amounts.
            txtTotal.Text = txtUnion.Text = txtSelf.Text = txtNonTreat.Text = "0";
            btnReceipt.Text = "수납";
            if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID) || string.IsNullOrEmpty(TreatDate)) return;

            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", PatientInfo.ID),
                new MySqlParameter("@iTreatDate", TreatDate.Replace("-", "")),
                new MySqlParameter("@UnionGubun", string.IsNullOrEmpty(UnionGubun) ? "G" : UnionGubun),
            };
            DataSet ds = _dbGALRERIA.ExecuteDataSet("GALRERIA_DisplayPrice", "Open", param);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtTotal.Text = mfnMoney(dr["TotalTreatPrice"]);
                txtUnion.Text = mfnMoney(dr["UnionPrice"]);
                txtSelf.Text = mfnMoney(dr["SelfPrice"]);
                txtNonTreat.Text = mfnMoney(dr["NonTreatPrice"]);
            }
            // A receipt is shown whenever the second result table exists and holds any row; its
            // columns are not read.
            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0) btnReceipt.Text = "수납완료";
        }

        private static string mfnMoney(object value)
        {
            double d;
            // Commas are stripped before parsing, then the value is formatted with group
            // separators and no decimals, so "12,345.6" becomes "12,346". A DBNull or unparsable
            // value gives "0".
            return double.TryParse(Convert.ToString(value).Replace(",", ""), out d) ? d.ToString("n0") : "0";
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            // The control itself is passed as sender, not the button.
            ReceiptClick?.Invoke(this, e);
        }

        private TextEdit txtTotal;
        private TextEdit txtUnion;
        private TextEdit txtSelf;
        private TextEdit txtNonTreat;
        private SimpleButton btnReceipt;

        /// <summary>
        /// Lays out four read-only, right-aligned boxes 130 px apart, each with its caption label
        /// above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTotal = new TextEdit();
            this.txtUnion = new TextEdit();
            this.txtSelf = new TextEdit();
            this.txtNonTreat = new TextEdit();
            this.btnReceipt = new SimpleButton();
            this.SuspendLayout();
            string[] captions = { "총진료비", "공단부담", "본인부담", "비급여" };
            TextEdit[] boxes = { txtTotal, txtUnion, txtSelf, txtNonTreat };
            for (int i = 0; i < boxes.Length; i++)
            {
                var lbl = new LabelControl { Text = captions[i], Location = new Point(8 + i * 130, 8) };
                boxes[i].Location = new Point(8 + i * 130, 30);
                boxes[i].Size = new Size(120, 24);
                boxes[i].Properties.ReadOnly = true;
                boxes[i].Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.Controls.Add(lbl);
                this.Controls.Add(boxes[i]);
            }
            this.btnReceipt.Location = new Point(530, 14);
            this.btnReceipt.Size = new Size(90, 48);
            this.btnReceipt.Text = "수납";
            this.btnReceipt.Click += new EventHandler(this.btnReceipt_Click);
            this.Controls.Add(this.btnReceipt);
            this.Name = "GALRERIA_DisplayPrice";
            this.Size = new Size(633, 80);
            this.ResumeLayout(false);
        }
    }
}
