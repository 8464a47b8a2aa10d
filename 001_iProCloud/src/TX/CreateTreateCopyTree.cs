/*
 * A dialog that replaces one doctor's treatment trees with copies of another's. Load fills both
 * combos with the same list: a "Default" entry first, then the valid doctors of Gubun '0'. The
 * copy button runs a single SQL batch. It collects the tree kinds into a temporary table, deletes
 * the target's groups and treatments of those kinds, copies the source's valid rows under the
 * target's DoctorID, and drops the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.TX
{
    /// <summary>
    /// Copies one doctor's treatment trees (groups in txtree and treatments in txtreetreat of the tree kinds, kind 2000 and the
    /// kinds of input type 1) to another doctor, replacing the other doctor's trees of those kinds.
    /// </summary>
    public class CreateTreateCopyTree : XtraForm
    {
        readonly ComboBox cboFrom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180, DisplayMember = "Name", ValueMember = "DoctorID" };
        readonly ComboBox cboTo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180, DisplayMember = "Name", ValueMember = "DoctorID" };

        public CreateTreateCopyTree()
        {
            Text = "진료 트리 복사";
            ClientSize = new System.Drawing.Size(220, 170);
            MinimizeBox = false;
            MaximizeBox = false;
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            var btnCopy = new SimpleButton { Text = "복사", Width = 180 };
            flow.Controls.AddRange(new Control[] { new Label { Text = "복사할 의사", AutoSize = true }, cboFrom, new Label { Text = "받을 의사", AutoSize = true }, cboTo, btnCopy });
            Controls.Add(flow);
            btnCopy.Click += BtnCopy_Click;
            Load += (s, e) =>
            {
                // The "Default" row lets the default trees be a source or a target like any
                // doctor.
                string sql = "SELECT 'Default' AS DoctorID, '기본(Default)' AS Name UNION ALL SELECT DoctorID, Name FROM Doctor WHERE Valid = 'Y' AND Gubun = '0';";
                // Each combo gets its own DataTable. Two combos bound to one table would share a
                // currency position and move together.
                cboFrom.DataSource = Sql.ExecuteData(sql, (List<MySqlParameter>)null);
                cboTo.DataSource = Sql.ExecuteData(sql, (List<MySqlParameter>)null);
            };
        }

        private void BtnCopy_Click(object sender, EventArgs e)
        {
            // The copy needs two selections and two different doctors, since the target's rows are
            // deleted before the source's are read.
            if (cboFrom.SelectedValue == null || cboTo.SelectedValue == null || cboFrom.SelectedValue.Equals(cboTo.SelectedValue)) return;
            if (iProMessageBox.Show(cboTo.Text + "의 진료 트리를 " + cboFrom.Text + "의 트리로 바꾸시겠습니까?", "트리 복사", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The kinds are 2000 plus the source doctor's Gubun 'M' kinds of input type 1, so a
            // tree kind that only the target has is left alone. The target's rows of those kinds
            // are deleted whatever their Valid flag, but only Valid 'Y' rows are copied. GroupID
            // and TXKey are copied unchanged, so the copied treatments still point at the copied
            // groups.
            Sql.ExecuteNonQuery(@"CREATE TEMPORARY TABLE TempTreeKind AS
SELECT '2000' AS Code UNION SELECT Code FROM txsetting WHERE DoctorID = @iFrom AND Gubun = 'M' AND InputType = '1';
DELETE FROM txtree WHERE DoctorID = @iTo AND TreatKind IN (SELECT Code FROM TempTreeKind);
DELETE FROM txtreetreat WHERE DoctorID = @iTo AND TreatKind IN (SELECT Code FROM TempTreeKind);
INSERT INTO txtree (GroupName, GroupID, DoctorID, UpperGroupID, Valid, Sort, TreatKind, AddId, AddDate)
SELECT GroupName, GroupID, @iTo, UpperGroupID, Valid, Sort, TreatKind, @iUserID, NOW() FROM txtree
 WHERE DoctorID = @iFrom AND Valid = 'Y' AND TreatKind IN (SELECT Code FROM TempTreeKind);
INSERT INTO txtreetreat (DoctorID, TXKey, GroupID, TreatKind, TXName, Valid, Sort, AddId, AddDate)
SELECT @iTo, TXKey, GroupID, TreatKind, TXName, Valid, Sort, @iUserID, NOW() FROM txtreetreat
 WHERE DoctorID = @iFrom AND Valid = 'Y' AND TreatKind IN (SELECT Code FROM TempTreeKind);
DROP TEMPORARY TABLE TempTreeKind;", new List<MySqlParameter> { new MySqlParameter("@iFrom", cboFrom.SelectedValue), new MySqlParameter("@iTo", cboTo.SelectedValue),
                new MySqlParameter("@iUserID", LoginInfo.UserID) });
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
            // OK is returned only after the batch and the saved message.
            DialogResult = DialogResult.OK;
        }
    }
}
