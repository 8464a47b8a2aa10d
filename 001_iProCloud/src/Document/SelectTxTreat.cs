/*
 * Shows the patient's treatment records for a date range and lets the user tick rows. The range
 * defaults to one month back up to today. OK turns the ticked rows into text in Tag and closes
 * with DialogResult.OK, while Cancel closes through the button's DialogResult and leaves Tag
 * alone. Search runs on Load and on the search button, so PatientInfo must be set before the form
 * is shown; with no patient the grid stays empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.Document
{
    /// <summary>
    /// Picks chart records of the patient in a period (DBChartMain page SelectTxTreat, Q10) for a document's note:
    /// OK returns Tag = the checked records as lines "date tooth treatment".
    /// </summary>
    public class SelectTxTreat : XtraForm
    {
        public PatientInfo PatientInfo { get; set; }

        readonly DateTimePicker dteFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today.AddMonths(-1) };
        readonly DateTimePicker dteTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today };
        readonly DataGridView grdTreat = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public SelectTxTreat()
        {
            Text = "진료내역 선택";
            ClientSize = new System.Drawing.Size(620, 520);
            MinimizeBox = false;
            MaximizeBox = false;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var btnSearch = new SimpleButton { Text = "조회", Width = 70 };
            top.Controls.AddRange(new Control[] { dteFrom, new Label { Text = "~", AutoSize = true }, dteTo, btnSearch });
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "취소", Width = 70, DialogResult = DialogResult.Cancel };
            var btnOK = new SimpleButton { Text = "확인", Width = 70 };
            bottom.Controls.AddRange(new Control[] { btnCancel, btnOK });
            // grdTreat is added first, so the top and bottom panels, added later, dock before it
            // and the grid fills the space between them.
            Controls.Add(grdTreat);
            Controls.Add(top);
            Controls.Add(bottom);
            btnSearch.Click += (s, e) => Search();
            btnOK.Click += BtnOK_Click;
            Load += (s, e) => Search();
        }

        private void Search()
        {
            if (PatientInfo == null) return;
            // Both bounds are sent as yyyy-MM-dd text, so only the date part of each picker
            // counts.
            var dt = new DBChartMain().ExecuteData("SelectTxTreat", "Q10", new List<MySqlParameter> {
                new MySqlParameter("@iPatientID", PatientInfo.ID), new MySqlParameter("@iDateFrom", dteFrom.Value.ToString("yyyy-MM-dd")),
                new MySqlParameter("@iDateTo", dteTo.Value.ToString("yyyy-MM-dd")), new MySqlParameter("@iUserID", "") });
            // Clearing the columns also drops every row. Each search therefore rebuilds the grid
            // from scratch, and earlier ticks are lost.
            grdTreat.Columns.Clear();
            grdTreat.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Chk", HeaderText = "", FillWeight = 10 });
            grdTreat.Columns.Add("MDate", "일자");
            grdTreat.Columns.Add("Tooth", "치아");
            grdTreat.Columns.Add(new DataGridViewTextBoxColumn { Name = "MedicalName", HeaderText = "진료내용", FillWeight = 250 });
            foreach (System.Data.DataRow dr in dt.Rows)
                grdTreat.Rows.Add(false, dr["MDate"], dr["Tooth"], dr["MedicalName"]);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Commits a checkbox that is still being edited, so the last click is counted in the
            // loop below.
            grdTreat.EndEdit();
            var sb = new StringBuilder();
            foreach (DataGridViewRow row in grdTreat.Rows)
                if (Convert.ToBoolean(row.Cells["Chk"].Value))
                    sb.AppendLine(row.Cells["MDate"].Value + " " + row.Cells["Tooth"].Value + " " + row.Cells["MedicalName"].Value);
            // Each ticked row becomes one line: date, tooth and treatment joined by single spaces.
            // TrimEnd drops the final line break. With nothing ticked, Tag is an empty string.
            Tag = sb.ToString().TrimEnd();
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
