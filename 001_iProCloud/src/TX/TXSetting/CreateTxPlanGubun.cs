/*
 * Maintains the code list of whichever kind is picked in the combo. Choosing a kind runs Open,
 * which loads the codes and fills the list box in row order, so a list index is also a row index
 * into _codes. Add, rename and delete all go through Save with the tag A, U or D, and Save then
 * reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.TX.TXSetting
{
    /// <summary>
    /// The treatment plan's division lists (EtcCode TX B01/B02/B03, the plan's C70/C72/C73): add, rename, delete
    /// (DBTXSetting CreateTxPlanSetting:Q/A/U/D).
    /// </summary>
    public class CreateTxPlanGubun : XtraForm
    {
        readonly DBTXSetting _db = new DBTXSetting();
        readonly ComboBox cboKind = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ListBox lstCode = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly TextBox txtName = new TextBox { Dock = DockStyle.Bottom };
        /// <summary>
        /// Starts empty, is replaced on each Open, and is read by index from the list's selection.
        /// </summary>
        DataTable _codes = new DataTable();

        public CreateTxPlanGubun()
        {
            Text = "치료계획구분";
            ClientSize = new System.Drawing.Size(360, 420);
            StartPosition = FormStartPosition.CenterParent;
            cboKind.Items.AddRange(new object[] { "B01", "B02", "B03" });
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            // Each button is a caption and handler pair; the cast on the first handler fixes the
            // array's element type.
            foreach (var b in new[] { ("추가", (EventHandler)((s, e) => Save("A"))), ("수정", (s, e) => Save("U")), ("삭제", (s, e) => Save("D")) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 70 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            // Adding the list first puts it last in docking order, so it fills the space the
            // combo, text box and buttons leave.
            Controls.Add(lstCode);
            Controls.Add(txtName);
            Controls.Add(pnl);
            Controls.Add(cboKind);
            cboKind.SelectedIndexChanged += (s, e) => Open();
            lstCode.SelectedIndexChanged += (s, e) => { if (lstCode.SelectedIndex >= 0) txtName.Text = _codes.Rows[lstCode.SelectedIndex]["CodeName"].ToString(); };
            // Setting the index raises SelectedIndexChanged, which runs the first Open.
            Load += (s, e) => cboKind.SelectedIndex = 0;
        }

        private void Open()
        {
            _codes = _db.ExecuteData("CreateTxPlanSetting", "Q", new List<MySqlParameter> { new MySqlParameter("@iKindCode", cboKind.Text) });
            lstCode.Items.Clear();
            foreach (DataRow dr in _codes.Rows) lstCode.Items.Add(dr["CodeName"].ToString());
            txtName.Text = "";
        }

        private void Save(string tag)
        {
            // Rename and delete need a selected code, add and rename need a non-blank name, and
            // delete asks for confirmation; if any check fails, Save returns without making a
            // call.
            if (tag != "A" && lstCode.SelectedIndex < 0) return;
            if (tag != "D" && string.IsNullOrWhiteSpace(txtName.Text)) return;
            if (tag == "D" && iProMessageBox.Show("선택한 구분을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            _db.ExecuteNonQuery("CreateTxPlanSetting", tag, new List<MySqlParameter>
            {
                new MySqlParameter("@iCodeKind", cboKind.Text), new MySqlParameter("@iCodeName", txtName.Text), new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iCode", tag == "A" ? "" : _codes.Rows[lstCode.SelectedIndex]["Code"].ToString()),
            });
            // Reloading also clears the name box and the selection.
            Open();
        }
    }
}
