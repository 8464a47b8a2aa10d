/*
 * Lists one year's holidays from page CreateHoliday (tag Q), bounded by that year's first and last
 * day as yyyyMMdd strings. Add, delete and recover all go through Execute with their tag and a
 * yyyyMMdd date, and every Execute reloads the list. Add takes the date from the picker; delete
 * and recover take it from the selected grid row. Changing the year reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;

namespace iProCloud.JX
{
    /// <summary>
    /// 휴일등록: the Holiday rows of one year (DBJX page CreateHoliday: Q lists, A adds, D sets Valid 'N', R sets it back).
    /// HolDate is yyyyMMdd, as the appointment book and the other readers of Holiday take it; the list shows it with dashes.
    /// Q lists a deleted row only when SundayYn is 'Y'; an own holiday deleted here comes back through 추가.
    /// </summary>
    public class CreateHoliday : XtraForm
    {
        private readonly DBJX _dbJX = new DBJX();
        private readonly SpinEdit spnYear = new SpinEdit();
        private readonly DataGridView grdHoliday = new DataGridView();
        private readonly DateTimePicker dtpHolDate = new DateTimePicker();
        private readonly TextEdit txtHolName = new TextEdit();
        private readonly TextEdit txtRemarks = new TextEdit();
        private readonly SimpleButton btnAdd = new SimpleButton();
        private readonly SimpleButton btnDelete = new SimpleButton();
        private readonly SimpleButton btnRecovery = new SimpleButton();

        public CreateHoliday()
        {
            Name = "CreateHoliday";
            Text = "휴일등록";
            ClientSize = new Size(560, 520);
            Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 70 };
            spnYear.Location = new Point(8, 8);
            spnYear.Value = DateTime.Today.Year;
            // The handler is attached after the year is set, so the initial value doesn't query
            // before the form's Load does.
            spnYear.EditValueChanged += (s, e) => LoadHoliday();
            dtpHolDate.Location = new Point(8, 38);
            dtpHolDate.Width = 110;
            dtpHolDate.Format = DateTimePickerFormat.Short;
            txtHolName.Location = new Point(124, 38);
            txtRemarks.Location = new Point(230, 38);
            btnAdd.Text = "추가";
            btnAdd.Location = new Point(336, 38);
            // Formatting as yyyyMMdd drops the picker's time part.
            btnAdd.Click += (s, e) => Execute("A", dtpHolDate.Value.ToString("yyyyMMdd"));
            btnDelete.Text = "삭제";
            btnDelete.Location = new Point(416, 8);
            btnDelete.Click += (s, e) => ExecuteSelected("D");
            btnRecovery.Text = "복구";
            btnRecovery.Location = new Point(336, 8);
            btnRecovery.Click += (s, e) => ExecuteSelected("R");
            pnlTop.Controls.AddRange(new Control[] { spnYear, dtpHolDate, txtHolName, txtRemarks, btnAdd, btnDelete, btnRecovery });
            grdHoliday.Dock = DockStyle.Fill;
            grdHoliday.ReadOnly = true;
            grdHoliday.AllowUserToAddRows = false;
            // With full-row selection, CurrentRow is the row the user picked for delete or
            // recover.
            grdHoliday.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(grdHoliday);
            Controls.Add(pnlTop);
            Load += (s, e) => LoadHoliday();
        }

        private void LoadHoliday()
        {
            // For a year N, the bounds are N followed by 0101 and N followed by 1231. These
            // compare as strings against yyyyMMdd dates.
            int year = Convert.ToInt32(spnYear.Value);
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iYyyyF", year + "0101"),
                new MySqlParameter("@iYyyyT", year + "1231"),
            };
            grdHoliday.DataSource = _dbJX.ExecuteData(Name, "Q", param);
        }

        private void ExecuteSelected(string tag)
        {
            // With no selected row, delete and recover do nothing.
            if (grdHoliday.CurrentRow == null) return;
            // The grid shows the date with dashes, so they are removed to get back the yyyyMMdd
            // value the page expects. This needs Q to return a HolDate column.
            Execute(tag, grdHoliday.CurrentRow.Cells["HolDate"].Value.ToString().Replace("-", ""));
        }

        private void Execute(string tag, string holDate)
        {
            // @iYyyy carries the full date, not just the year. The name and remark boxes are sent
            // with every tag, so delete and recover also carry whatever those boxes hold.
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iYyyy", holDate),
                new MySqlParameter("@iHolDate", holDate),
                new MySqlParameter("@iHolName", txtHolName.Text),
                new MySqlParameter("@iRemarks", txtRemarks.Text),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            _dbJX.ExecuteNonQuery(Name, tag, param);
            // The list is reloaded after each change, so the grid reflects the new Valid state, or
            // the added row.
            LoadHoliday();
        }
    }
}
