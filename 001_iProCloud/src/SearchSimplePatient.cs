/*
 * Lists the patients picked earlier and reopens one of them. ShowData loads the list. A double
 * click closes the window and passes the patient's ID to the main form through ICommon.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.iProControl.UserGrid.Classes;

namespace iProCloud
{
    /// <summary>
    /// The patients picked earlier in this session; a double click opens one again in the main window.
    /// </summary>
    public class SearchSimplePatient : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListBox lstPatient = new ListBox { Dock = DockStyle.Fill };
        private List<RowSearchPatient> mList = new List<RowSearchPatient>();

        public SearchSimplePatient()
        {
            Name = "SearchSimplePatient";
            Text = "최근 조회 환자";
            Size = new Size(320, 300);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Controls.Add(lstPatient);
            lstPatient.DoubleClick += (s, e) =>
            {
                if (lstPatient.SelectedIndex < 0) return;
                string id = mList[lstPatient.SelectedIndex].ID;
                Close();
                ((Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(id);
            };
        }

        public void ShowData(List<RowSearchPatient> patients)
        {
            // Nulls are removed from a copy so that each list box index matches the same index in
            // mList, which the double click handler relies on.
            mList = new List<RowSearchPatient>(patients);
            mList.RemoveAll(p => p == null);
            lstPatient.Items.Clear();
            foreach (var p in mList)
                lstPatient.Items.Add($"{p.Name} ({p.ChartID}) {p.BirthDate}");
        }
    }
}
