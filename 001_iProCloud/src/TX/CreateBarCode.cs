/*
 * Edits one saved material use, identified by the ID given to the constructor. The form never
 * calls ShowSaveData itself, so the caller must call it after construction to fill the label, date
 * and amount from the stored row. The save and delete buttons then write back through DBMaterial.
 * Every call sends the same use ID and the logged-in user, followed by that step's own values.
 * Saving or deleting sets DialogResult to OK so the caller can react.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.TX
{
    /// <summary>
    /// 바코드 (kind 0096): one material use saved on the chart (MaterialBarCode row named by the record's memo,
    /// TX0124 record MasterKey): its material, date and amount changed or the use deleted, through DBMaterial's page
    /// CreateBarCode (Q2 saved use, A date/amount, D delete).
    /// </summary>
    public class CreateBarCode : XtraForm
    {
        readonly DBMaterial _db = new DBMaterial();
        readonly string _barCodeID;
        readonly Label lblMaterial = new Label { Dock = DockStyle.Top, Height = 90 };
        readonly DateTimePicker dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 120 };
        readonly NumericUpDown numAmount = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000, Width = 90 };

        public PatientInfo PatientInfo { get; set; }
        public int MasterKey { get; set; }

        /// <param name="doctorID">the record's doctor</param>
        /// <param name="barCodeID">the record's memo: the MaterialBarCodeID of the use</param>
        public CreateBarCode(string doctorID, string barCodeID)
        {
            _barCodeID = barCodeID;
            Text = "바코드";
            ClientSize = new System.Drawing.Size(420, 190);
            var row = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            row.Controls.Add(new Label { Text = "사용일", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            row.Controls.Add(dtpDate);
            row.Controls.Add(new Label { Text = "사용량", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            row.Controls.Add(numAmount);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // The panel flows right to left, so 닫기 ends up rightmost and 저장 leftmost.
            foreach (var b in new (string, EventHandler)[] { ("닫기", (s, e) => Close()), ("삭제", BtnDelete_Click), ("저장", BtnSave_Click) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 80 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            Controls.Add(row);
            Controls.Add(lblMaterial);
            Controls.Add(pnl);
        }

        List<MySqlParameter> Param(params (string, object)[] values)
        {
            // The use ID and user always come first, and any name/value pairs are appended after
            // them, so Param() alone sends just those two.
            var param = new List<MySqlParameter> { new MySqlParameter("@iMaterialBarCodeID", _barCodeID), new MySqlParameter("@iUserId", LoginInfo.UserID) };
            foreach (var v in values) param.Add(new MySqlParameter(v.Item1, v.Item2));
            return param;
        }

        /// <summary>Shows the saved use.</summary>
        public void ShowSaveData()
        {
            DataTable dt = _db.ExecuteData("CreateBarCode", "Q2", Param());
            // With no stored row the controls keep their defaults: an empty label, the picker's
            // current date and an amount of 0.
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            lblMaterial.Text = string.Format("{0} / {1}\n{2} {3}\n바코드 {4}   치아 {5}", dr["MaterialGroupName"], dr["MaterialName"], dr["CompanyName"], dr["Standards"], dr["BarCode"], dr["Tooth"]);
            DateTime date;
            // An unparsable date leaves the picker as it was, and a null amount leaves the amount
            // unchanged.
            if (DateTime.TryParse(dr["BarCodeDate"].ToString(), out date)) dtpDate.Value = date;
            // The stored amount has to lie within the control's 0 to 100000 range, or this
            // assignment throws.
            if (dr["Amount"] != DBNull.Value) numAmount.Value = Convert.ToDecimal(dr["Amount"]);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The date is sent as an 8-digit yyyyMMdd string, for example 20240305, and the amount
            // with up to two decimals.
            _db.ExecuteNonQuery("CreateBarCode", "A", Param(("@iBarCodeDate", dtpDate.Value.ToString("yyyyMMdd")), ("@iAmount", numAmount.Value)));
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (iProMessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The caller has to set MasterKey before a delete, because it defaults to 0.
            _db.ExecuteNonQuery("CreateBarCode", "D", Param(("@iTXKey", MasterKey)));
            DialogResult = DialogResult.OK;
        }
    }
}
