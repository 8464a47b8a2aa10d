/*
 * Shows and edits one doctor's button groups and buttons for one treatment kind. Every change goes
 * through DBTXSetting with a page id and an action code, and the form then reloads everything with
 * Open. Open loads the groups, all of the kind's buttons and the default-set flag at once.
 * ShowItems then filters the buttons of the selected group into _shown, which stays index-aligned
 * with lstItem. ▲/▼ reorder only in memory, and ChangeSort (also run on close) writes the order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.TX
{
    /// <summary>
    /// The button sets of one input tab (PI 0032, Next 0800, ortho 3000) of a doctor: groups (txtree) and their
    /// buttons (txtreecode/txtreetreat), added, renamed, deleted and ordered through DBTXSetting's page of the kind
    /// (I/IG/UG/U/UD/DG/DT, CS), and whether the kind uses the "Default" doctor's set.
    /// </summary>
    public class TxButtonSetting : XtraForm
    {
        /// <summary>
        /// Runs the page's actions (IG/UG/DG/I/U/DT/UD/CS); each call passes _pageID and an action
        /// code.
        /// </summary>
        readonly DBTXSetting _db = new DBTXSetting();
        readonly string _pageID, _treatKind;
        readonly ListBox lstGroup = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly ListBox lstItem = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly TextBox txtGroup = new TextBox { Dock = DockStyle.Bottom };
        readonly TextBox txtItem = new TextBox { Dock = DockStyle.Bottom };
        readonly CheckBox chkSelectTooth = new CheckBox { Text = "치아 선택", Dock = DockStyle.Bottom };
        readonly CheckBox chkDefault = new CheckBox { Text = "기본(Default) 설정 사용", Dock = DockStyle.Top };
        /// <summary>
        /// _groups rows are in lstGroup order, so a lstGroup index is also a row index; _items
        /// holds the buttons of every group of the kind.
        /// </summary>
        DataTable _groups = new DataTable(), _items = new DataTable();
        /// <summary>
        /// Buttons of the selected group in list order; index i here is item i of lstItem, which
        /// Move and the item handlers rely on.
        /// </summary>
        List<DataRow> _shown = new List<DataRow>();
        string _doctorID;
        /// <summary>
        /// Set while Open refills the controls, so the group handler skips ShowItems and chkDefault
        /// does not write UD.
        /// </summary>
        bool _loading;

        /// <summary>True once the button order was changed and not yet saved with ChangeSort.</summary>
        public bool ChnageSort { get; private set; }

        public string TreatDoctor
        {
            get { return _doctorID; }
            // Before the handle exists the Load handler opens the form, so only a change made
            // after that reloads right away.
            set { _doctorID = value; if (IsHandleCreated) Open(); }
        }

        protected TxButtonSetting(string pageID, string treatKind, string title)
        {
            _pageID = pageID; _treatKind = treatKind;
            Text = title;
            ClientSize = new System.Drawing.Size(620, 520);
            StartPosition = FormStartPosition.CenterParent;
            var pnlGroup = new Panel { Dock = DockStyle.Left, Width = 250 };
            var pnlItem = new Panel { Dock = DockStyle.Fill };
            pnlGroup.Controls.Add(lstGroup);
            pnlGroup.Controls.Add(txtGroup);
            pnlGroup.Controls.Add(Buttons(("그룹추가", (EventHandler)BtnGroupAdd_Click), ("이름변경", BtnGroupUpdate_Click), ("그룹삭제", BtnGroupDelete_Click)));
            pnlItem.Controls.Add(lstItem);
            pnlItem.Controls.Add(chkSelectTooth);
            pnlItem.Controls.Add(txtItem);
            pnlItem.Controls.Add(Buttons(("추가", (EventHandler)BtnItemAdd_Click), ("수정", BtnItemUpdate_Click), ("삭제", BtnItemDelete_Click),
                ("▲", (s, e) => Move(-1)), ("▼", (s, e) => Move(1)), ("순서저장", (s, e) => ChangeSort())));
            Controls.Add(pnlItem);
            Controls.Add(pnlGroup);
            Controls.Add(chkDefault);
            // Two handlers run on a group change: this one refills the buttons, and the next
            // copies the group name into txtGroup.
            lstGroup.SelectedIndexChanged += (s, e) => { if (!_loading) ShowItems(); };
            lstItem.SelectedIndexChanged += (s, e) =>
            {
                if (lstItem.SelectedIndex < 0) return;
                // _shown and lstItem share indexes, so the selected row gives the name and the
                // tooth flag to edit.
                txtItem.Text = _shown[lstItem.SelectedIndex]["TXName"].ToString();
                chkSelectTooth.Checked = _shown[lstItem.SelectedIndex]["SelectTooth"].ToString() == "Y";
            };
            lstGroup.SelectedIndexChanged += (s, e) => { if (lstGroup.SelectedIndex >= 0) txtGroup.Text = _groups.Rows[lstGroup.SelectedIndex]["GroupName"].ToString(); };
            chkDefault.CheckedChanged += ChkDefault_CheckedChanged;
            Load += (s, e) => Open();
        }

        /// <summary>
        /// Builds a bottom-docked row of 72-wide buttons from (caption, handler) pairs, in the
        /// order given.
        /// </summary>
        FlowLayoutPanel Buttons(params (string, EventHandler)[] buttons)
        {
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64 };
            foreach (var b in buttons)
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 72 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            return pnl;
        }

        /// <summary>
        /// Every action gets the kind, the doctor and the user; the extra pairs are added after
        /// them under the names the page's SQL expects.
        /// </summary>
        List<MySqlParameter> Param(params (string, object)[] values)
        {
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iTreatKind", _treatKind), new MySqlParameter("@iDoctorID", _doctorID), new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            foreach (var v in values) param.Add(new MySqlParameter(v.Item1, v.Item2));
            return param;
        }

        /// <summary>
        /// Null when no group is selected; ShowItems then matches no button, because no ToString
        /// result equals null.
        /// </summary>
        string GroupID { get { return lstGroup.SelectedIndex < 0 ? null : _groups.Rows[lstGroup.SelectedIndex]["GroupId"].ToString(); } }

        private void Open()
        {
            // Reloading replaces the in-memory order, so any unsaved ▲/▼ moves are dropped and the
            // flag is cleared with them.
            ChnageSort = false;
            // Keeps the selected group across a reload, clamped below to the new list; for
            // example, index 3 with 2 groups left gives 1, and -1 gives 0.
            int index = lstGroup.SelectedIndex;
            // Three result sets, in this order: the valid top-level groups (UpperGroupID built
            // from the kind), every valid button of the kind joined to its code row, and the
            // DefaultSetUse flag.
            DataSet ds = Sql.ExecuteDataSet(@"SELECT GroupId, GroupName FROM txtree WHERE DoctorID = @iDoctorID AND TreatKind = @iTreatKind
 AND UpperGroupID = CONCAT(@iTreatKind, '00000000000000000000') AND Valid = 'Y' ORDER BY Sort;
SELECT a.GroupID, a.TXKey, a.TXName, IFNULL(b.SelectTooth, 'N') SelectTooth, b.Clause, b.Price, b.ReceiptGubun, b.AddTreat, b.ToothMark, b.ToothColor
  FROM TxTreeTreat a, TxTreeCode b
 WHERE a.TreatKind = b.TreatKind AND a.TXKey = b.TXKey AND a.DoctorID = @iDoctorID AND a.TreatKind = @iTreatKind AND a.Valid = 'Y' ORDER BY a.Sort;
SELECT DefaultSetUse FROM TxSetting WHERE DoctorID = @iDoctorID AND Code = @iTreatKind;", Param());
            _groups = ds.Tables[0]; _items = ds.Tables[1];
            _loading = true;
            lstGroup.Items.Clear();
            foreach (DataRow dr in _groups.Rows) lstGroup.Items.Add(dr["GroupName"].ToString());
            // A missing TxSetting row reads as not using the default set.
            chkDefault.Checked = ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows[0][0].ToString() == "Y";
            _loading = false;
            // Items.Clear left the index at -1, so setting it fires the change handlers and fills
            // the buttons; with no groups, ShowItems is called directly to empty the button list.
            if (lstGroup.Items.Count > 0) lstGroup.SelectedIndex = Math.Max(0, Math.Min(index, lstGroup.Items.Count - 1));
            else ShowItems();
        }

        private void ShowItems()
        {
            // The filter keeps the Sort order of the query, so _shown starts in saved order.
            _shown = _items.Rows.Cast<DataRow>().Where(r => r["GroupID"].ToString() == GroupID).ToList();
            lstItem.Items.Clear();
            foreach (DataRow dr in _shown) lstItem.Items.Add(dr["TXName"].ToString());
            txtItem.Text = "";
        }

        private void BtnGroupAdd_Click(object sender, EventArgs e)
        {
            // A blank name is ignored without a message.
            if (string.IsNullOrWhiteSpace(txtGroup.Text)) return;
            _db.ExecuteNonQuery(_pageID, "IG", Param(("@iGroupName", txtGroup.Text)));
            Open();
        }

        private void BtnGroupUpdate_Click(object sender, EventArgs e)
        {
            if (GroupID == null || string.IsNullOrWhiteSpace(txtGroup.Text)) return;
            _db.ExecuteNonQuery(_pageID, "UG", Param(("@iGroupName", txtGroup.Text), ("@iGroupID", GroupID)));
            Open();
        }

        private void BtnGroupDelete_Click(object sender, EventArgs e)
        {
            if (GroupID == null) return;
            // Deleting needs a Yes; any other answer stops before the call.
            if (iProMessageBox.Show("선택한 그룹을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            _db.ExecuteNonQuery(_pageID, "DG", Param(("@iGroupID", GroupID)));
            Open();
        }

        private void BtnItemAdd_Click(object sender, EventArgs e)
        {
            if (GroupID == null || string.IsNullOrWhiteSpace(txtItem.Text)) return;
            // A new button starts with an empty clause, receipt kind, extra treatment and tooth
            // mark, price 0 and tooth color -1; only its name and the tooth flag come from the
            // form.
            _db.ExecuteNonQuery(_pageID, "I", Param(("@iGroupID", GroupID), ("@iTXName", txtItem.Text), ("@iClause", ""), ("@iPrice", 0), ("@iReceiptGubun", ""),
                ("@iAddTreat", ""), ("@iSelectTooth", chkSelectTooth.Checked ? "Y" : "N"), ("@iToothMark", ""), ("@iToothColor", -1)));
            Open();
        }

        private void BtnItemUpdate_Click(object sender, EventArgs e)
        {
            if (lstItem.SelectedIndex < 0 || string.IsNullOrWhiteSpace(txtItem.Text)) return;
            // The update sends the row's stored clause, price and tooth fields back unchanged, so
            // only the name and the tooth flag change.
            DataRow dr = _shown[lstItem.SelectedIndex];
            _db.ExecuteNonQuery(_pageID, "U", Param(("@iGroupID", GroupID), ("@iTXKey", dr["TXKey"]), ("@iTXName", txtItem.Text), ("@iClause", dr["Clause"]),
                ("@iPrice", dr["Price"]), ("@iReceiptGubun", dr["ReceiptGubun"]), ("@iAddTreat", dr["AddTreat"]), ("@iSelectTooth", chkSelectTooth.Checked ? "Y" : "N"),
                ("@iToothMark", dr["ToothMark"]), ("@iToothColor", dr["ToothColor"])));
            Open();
        }

        private void BtnItemDelete_Click(object sender, EventArgs e)
        {
            if (lstItem.SelectedIndex < 0) return;
            if (iProMessageBox.Show("선택한 항목을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            _db.ExecuteNonQuery(_pageID, "DT", Param(("@iGroupID", GroupID), ("@iTXKey", _shown[lstItem.SelectedIndex]["TXKey"])));
            Open();
        }

        private void Move(int step)
        {
            // Swaps with the neighbour in _shown and in lstItem together to keep their indexes
            // aligned. For example, selection 2 with step -1 swaps rows 2 and 1 and selects 1;
            // moving the first item up or the last one down does nothing.
            int i = lstItem.SelectedIndex, j = i + step;
            if (i < 0 || j < 0 || j >= _shown.Count) return;
            var r = _shown[i]; _shown[i] = _shown[j]; _shown[j] = r;
            object item = lstItem.Items[i]; lstItem.Items[i] = lstItem.Items[j]; lstItem.Items[j] = item;
            lstItem.SelectedIndex = j;
            ChnageSort = true;
        }

        /// <summary>Saves the button order shown for the group (page:CS).</summary>
        public void ChangeSort()
        {
            // One parameter set per button, with sort 1..n in the shown order, sent as one batch
            // to the CS action.
            var list = new ArrayList();
            for (int i = 0; i < _shown.Count; i++)
                list.Add(new[] { new MySqlParameter("@iSort", i + 1), new MySqlParameter("@iGroupID", GroupID), new MySqlParameter("@iDoctorID", _doctorID),
                    new MySqlParameter("@iTreatKind", _treatKind), new MySqlParameter("@iTXKey", _shown[i]["TXKey"]) });
            // With no buttons, or on the CreateTxOrthoSetting page, nothing is written, but the
            // flag is still cleared.
            if (list.Count > 0 && _pageID != "CreateTxOrthoSetting") _db.ExecuteNonQuery(_pageID, "CS", list);
            ChnageSort = false;
        }

        private void ChkDefault_CheckedChanged(object sender, EventArgs e)
        {
            // The write happens as soon as the box changes, except while Open sets it from the
            // database.
            if (_loading) return;
            _db.ExecuteNonQuery(_pageID, "UD", Param(("@iDefaultSetUse", chkDefault.Checked ? "Y" : "N"), ("@iCode", _treatKind)));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A pending order is saved before the form closes.
            if (ChnageSort) ChangeSort();
            base.OnFormClosing(e);
        }
    }
}
