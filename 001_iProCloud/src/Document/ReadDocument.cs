/*
 * A read-only grid of documents issued between two picked dates, which default to one month ago
 * through today. Search sends the range as yyyyMMdd and, when 현재 환자만 is checked and a patient is
 * set, the patient ID as well. It then binds the DBDocument result and hides or renames the known
 * columns. The search runs on Load and on the button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.Document
{
    /// <summary>
    /// The documents issued in a period (DBDocument page ReadDocument, Q: documents, issued receipts and receipt
    /// details), for all patients or only the current patient.
    /// </summary>
    public class ReadDocument : XtraForm
    {
        public PatientInfo PatientInfo { get; set; }

        readonly DateTimePicker dteFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today.AddMonths(-1) };
        readonly DateTimePicker dteTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today };
        readonly CheckBox chkPatient = new CheckBox { Text = "현재 환자만", AutoSize = true };
        readonly DataGridView grdDocument = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public ReadDocument()
        {
            Text = "서류발급 현황";
            ClientSize = new System.Drawing.Size(900, 600);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var btnSearch = new SimpleButton { Text = "조회", Width = 70 };
            top.Controls.AddRange(new Control[] { dteFrom, new Label { Text = "~", AutoSize = true }, dteTo, chkPatient, btnSearch });
            Controls.Add(grdDocument);
            Controls.Add(top);
            btnSearch.Click += (s, e) => Search();
            // The patient filter can be used only when the host sets PatientInfo before showing
            // the form.
            Load += (s, e) => { chkPatient.Enabled = PatientInfo != null; Search(); };
        }

        private void Search()
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@iDateF", dteFrom.Value.ToString("yyyyMMdd")), new MySqlParameter("@iDateT", dteTo.Value.ToString("yyyyMMdd")) };
            // When the filter is off, @iPatientID is left out entirely rather than sent empty.
            if (chkPatient.Checked && PatientInfo != null) param.Add(new MySqlParameter("@iPatientID", PatientInfo.ID));
            // Columns are generated from the result, so the hide and rename loop below has to run
            // after binding.
            grdDocument.DataSource = new DBDocument().ExecuteData("ReadDocument", "Q", param);
            string[] hidden = { "ID", "DocType", "Seq", "DoctorID" };
            foreach (DataGridViewColumn col in grdDocument.Columns)
            {
                // Hidden columns stay in the bound data.
                if (Array.IndexOf(hidden, col.Name) >= 0) col.Visible = false;
                // Columns not named here keep their generated header text.
                col.HeaderText = col.Name == "IssueDate" ? "발급일" : col.Name == "DocTypeNm" ? "서류" : col.Name == "ChartID" ? "차트번호" : col.Name == "Name" ? "이름"
                    : col.Name == "Doctor" ? "발급의사" : col.Name == "UseMethod" ? "용도" : col.Name == "Note" ? "내용" : col.Name == "DocSeq" ? "발급번호" : col.HeaderText;
            }
        }
    }
}
