/*
 * Lists the active custom statistics and hosts the selected one inside the right-hand panel.
 * Double-clicking a row turns its FormName into a type, creates it by reflection and embeds it
 * there as a borderless child form, after disposing the controls already in the panel. Adding goes
 * through the ReadCustomerSqlList dialog, and deleting only marks the row invalid. Both reload the
 * list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.REX
{
    /// <summary>
    /// 사용자 통계: the custom statistics installed in table customersql (from ReadCustomerSqlList). Opening one
    /// creates its FormName ("Namespace.Type", the assembly named by the first part) and shows it in this window.
    /// The plug-ins call GetPatientID on an instance of this class to open a patient.
    /// </summary>
    public partial class ReadCustomerSql : XtraForm
    {
        public ReadCustomerSql()
        {
            InitializeComponent();
            mfnSearch();
        }

        /// <summary>
        /// Hands the patient id to the main form through its ICommon interface, so the main form
        /// must implement that interface.
        /// </summary>
        public void GetPatientID(string id)
        {
            ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(id);
        }

        private void mfnSearch()
        {
            // Lists only rows with Valid 'Y', in DisSeq order. KeyID and FormName have no grid
            // column, but they are still read from the focused row.
            grdList.DataSource = Sql.ExecuteData("SELECT KeyID, SqlName, SqlDesc, FormName FROM customersql WHERE Valid = 'Y' ORDER BY DisSeq;", (List<MySqlParameter>)null);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (ReadCustomerSqlList dlg = new ReadCustomerSqlList())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }
            // Reloads however the dialog was closed.
            mfnSearch();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no data row is focused.
            if (gridView1.FocusedRowHandle < 0) return;
            // Soft delete: the row stays in the table with Valid 'N' and the user and time of the
            // change, and the reload drops it from the list.
            Sql.ExecuteNonQuery("UPDATE customersql SET Valid = 'N', UpdID = @UpdID, UpdDate = Now() WHERE KeyID = @KeyID;", new List<MySqlParameter>
            {
                new MySqlParameter("@KeyID", gridView1.GetFocusedRowCellValue("KeyID").ToString()),
                new MySqlParameter("@UpdID", iProCloud.Model.LoginInfo.UserID),
            });
            mfnSearch();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;
            string formName = gridView1.GetFocusedRowCellValue("FormName").ToString();
            // Type.GetType searches only the calling assembly and the core library. Otherwise the
            // assembly named by the text before the first dot is loaded, so "Stats.Daily" loads
            // "Stats", and a type it does not contain throws.
            Type type = Type.GetType(formName) ?? Assembly.Load(formName.Split('.')[0]).GetType(formName, true);

            foreach (Control c in pnlView.Controls) c.Dispose();
            Form frm = (Form)Activator.CreateInstance(type);
            // A form must stop being top-level before it can be added as a child control.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            pnlView.Controls.Add(frm);
            frm.Show();
        }
    }
}
