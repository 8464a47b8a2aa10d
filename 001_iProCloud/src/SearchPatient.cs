using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.iProControl.UserGrid.Classes;

namespace iProCloud
{
    /// <summary>
    /// Drop-down list of patients found while typing in a search box. It never takes the focus from
    /// the box: the box's form drives it with Up, Down and ReturnSelectPatient.
    /// </summary>
    public class SearchPatient : Form
    {
        public delegate void SelectPatientEventHandler(object sender, SelectPatientEventArgs e);
        public event SelectPatientEventHandler DTSelectPatientEvent;

        public class SelectPatientEventArgs : EventArgs
        {
            public RowSearchPatient eventValue;
            public SelectPatientEventArgs(RowSearchPatient value) { eventValue = value; }
        }

        private readonly TextBox mSearchBox;
        private readonly DataGridView grdPatient = new DataGridView();
        private List<RowSearchPatient> mList = new List<RowSearchPatient>();

        public RowSearchPatient SelectPatient { get; set; }

        public bool IsShow { get { return Visible; } }

        public SearchPatient(TextBox searchBox)
        {
            mSearchBox = searchBox;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(520, 260);
            grdPatient.Dock = DockStyle.Fill;
            grdPatient.ReadOnly = true;
            grdPatient.AllowUserToAddRows = false;
            grdPatient.RowHeadersVisible = false;
            grdPatient.MultiSelect = false;
            grdPatient.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdPatient.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdPatient.BackgroundColor = Color.White;
            foreach (var col in new[] { "이름", "차트번호", "생년월일", "나이", "성별", "휴대전화", "최근내원" })
                grdPatient.Columns.Add(col, col);
            grdPatient.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ReturnSelectPatient(); };
            Controls.Add(grdPatient);
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        /// <summary>
        /// Fills the list; the first row is the current one.
        /// </summary>
        public void List(List<RowSearchPatient> patients)
        {
            mList = patients ?? new List<RowSearchPatient>();
            grdPatient.Rows.Clear();
            foreach (var p in mList)
                grdPatient.Rows.Add(p.Name, p.ChartID, p.BirthDate, $"{p.Years}세 {p.Months}개월", p.Gender, p.Cellphone, p.LastDate);
            if (grdPatient.Rows.Count > 0) grdPatient.CurrentCell = grdPatient.Rows[0].Cells[0];
        }

        /// <summary>
        /// Keeps the list above the search box's form.
        /// </summary>
        public void ChangeFormStyle()
        {
            Form owner = mSearchBox.FindForm();
            if (owner != null && Owner != owner) Owner = owner;
            TopMost = true;
        }

        public void Up() { MoveRow(-1); }

        public void Down() { MoveRow(1); }

        private void MoveRow(int step)
        {
            if (grdPatient.Rows.Count == 0) return;
            int row = grdPatient.CurrentCell == null ? 0 : grdPatient.CurrentCell.RowIndex + step;
            row = Math.Max(0, Math.Min(grdPatient.Rows.Count - 1, row));
            grdPatient.CurrentCell = grdPatient.Rows[row].Cells[0];
        }

        /// <summary>
        /// Takes the current row as the chosen patient and hands it to the subscriber, or else to the
        /// search box's form.
        /// </summary>
        public void ReturnSelectPatient()
        {
            if (grdPatient.CurrentCell == null || grdPatient.CurrentCell.RowIndex >= mList.Count) return;
            SelectPatient = mList[grdPatient.CurrentCell.RowIndex];
            if (DTSelectPatientEvent != null)
                DTSelectPatientEvent(this, new SelectPatientEventArgs(SelectPatient));
            else if (mSearchBox.FindForm() is Interface.ICommon common)
                common.SendSearchedPatientInfo(SelectPatient.ID);
        }
    }
}
