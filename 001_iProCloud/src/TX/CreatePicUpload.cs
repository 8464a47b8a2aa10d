/*
 * Manages a doctor's form or consent images, of the kind chosen in the combo. Open loads the
 * stored images into _pics and fills the grid with one row per table row, so grid and table
 * indices match; preview, delete, reorder and save all rely on that. Adding and deleting write
 * straight to the database and reload. Reordering, renaming and toggling use stay in the grid
 * until 저장 sends every row at once with its position as the sort order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// The form (서식, kind 8000) and consent-form (동의서, kind 8700) images of a doctor: images (TxImage) added,
    /// renamed, switched on/off, ordered and deleted through DBTXSetting's page CreatePicUpload (Q1/A/AA/U/D1/D2, scalar Q1).
    /// </summary>
    public class CreatePicUpload : XtraForm
    {
        readonly DBTXSetting _db = new DBTXSetting();
        readonly ComboBox cboKind = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly DataGridView grdPic = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly PictureBox picPreview = new PictureBox { Dock = DockStyle.Right, Width = 260, SizeMode = PictureBoxSizeMode.Zoom };
        DataTable _pics = new DataTable();
        string _doctorID;

        public string TreatDoctor
        {
            get { return _doctorID; }
            // Before the form has a handle, the Load handler does the first Open, so the setter
            // reloads only once the form exists.
            set { _doctorID = value; if (IsHandleCreated) Open(); }
        }

        /// <summary>
        /// Index 1 (동의서) maps to 8700 and any other index to 8000. It is read at each call, so
        /// switching the combo changes the kind that Open reloads.
        /// </summary>
        string TreatKind { get { return cboKind.SelectedIndex == 1 ? "8700" : "8000"; } }

        public CreatePicUpload()
        {
            Text = "서식/동의서 설정";
            ClientSize = new System.Drawing.Size(720, 520);
            StartPosition = FormStartPosition.CenterParent;
            cboKind.Items.AddRange(new object[] { "서식", "동의서" });
            cboKind.SelectedIndex = 0;
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            foreach (var b in new (string, EventHandler)[] { ("이미지 추가", BtnAdd_Click), ("삭제", BtnDelete_Click), ("▲", (s, e) => Move(-1)), ("▼", (s, e) => Move(1)), ("저장", BtnSave_Click) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 84 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            Controls.Add(grdPic);
            Controls.Add(picPreview);
            Controls.Add(pnl);
            Controls.Add(cboKind);
            cboKind.SelectedIndexChanged += (s, e) => Open();
            grdPic.SelectionChanged += (s, e) => ShowPreview();
            Load += (s, e) => Open();
        }

        List<MySqlParameter> Param(params (string, object)[] values)
        {
            // An empty or null doctor ID is sent as the literal Default.
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iTreatKind", TreatKind), new MySqlParameter("@iDoctorID", string.IsNullOrEmpty(_doctorID) ? "Default" : _doctorID), new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
            foreach (var v in values) param.Add(new MySqlParameter(v.Item1, v.Item2));
            return param;
        }

        private void Open()
        {
            _pics = _db.ExecuteData("CreatePicUpload", "Q1", Param(("@iUseYN", "N")));
            grdPic.DataSource = null;
            // The columns are rebuilt and the rows added by hand on each load, so the grid is not
            // bound to _pics. Any code that reorders one of them must reorder the other too.
            grdPic.Columns.Clear();
            grdPic.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Use", HeaderText = "사용", FillWeight = 20 });
            grdPic.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = "이름", FillWeight = 80 });
            foreach (DataRow dr in _pics.Rows)
                grdPic.Rows.Add(dr["UseYN"].ToString() == "Y", dr["PictureName"].ToString());
            ShowPreview();
        }

        DataRow Selected { get { return grdPic.CurrentRow == null ? null : _pics.Rows[grdPic.CurrentRow.Index]; } }

        private void ShowPreview()
        {
            DataRow dr = Selected;
            // No current row, or a row without image bytes, clears the preview.
            picPreview.Image = dr == null || dr["PicData"] == DBNull.Value ? null : Common.GetImage((byte[])dr["PicData"]);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "Image|*.jpg;*.jpeg;*.png;*.bmp", Multiselect = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                foreach (string file in dlg.FileNames)
                {
                    // Each file is stored under its name without extension. The first cell of the
                    // table that A returns is then passed as @iCode to AA; when A returns no row,
                    // AA is skipped for that file.
                    DataTable dt = _db.ExecuteData("CreatePicUpload", "A", Param(("@iImageName", Path.GetFileNameWithoutExtension(file)), ("@iImage", File.ReadAllBytes(file)),
                        ("@iReceiptYN", "N"), ("@iGubun", ""), ("@iPreViewYN", "Y")));
                    if (dt.Rows.Count > 0)
                        _db.ExecuteNonQuery("CreatePicUpload", "AA", Param(("@iCode", dt.Rows[0][0].ToString())));
                }
            }
            // The grid is reloaded once, after all chosen files are stored.
            Open();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = Selected;
            if (dr == null) return;
            if (iProMessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // An image that chart records use is only switched off for the doctor; an unused one is deleted.
            string tag = _db.ExecuteScalar("CreatePicUpload", "Q1", Param(("@iKeyID", dr["KeyID"]))) > 0 ? "D2" : "D1";
            _db.ExecuteNonQuery("CreatePicUpload", tag, Param(("@iKeyID", dr["KeyID"])));
            Open();
        }

        private void Move(int step)
        {
            if (grdPic.CurrentRow == null) return;
            int index = grdPic.CurrentRow.Index, to = index + step;
            // Moving past either end does nothing. For example, ▲ on row 0 gives a target of -1
            // and returns.
            if (to < 0 || to >= _pics.Rows.Count) return;
            // EndEdit commits a pending checkbox or name edit, so the cell values copied below are
            // current.
            grdPic.EndEdit();
            DataRow dr = _pics.NewRow();
            // The table row is copied into a new row at the target, and the grid row is rebuilt
            // there from its two cell values, so both keep the same order.
            dr.ItemArray = _pics.Rows[index].ItemArray;
            object use = grdPic.Rows[index].Cells[0].Value, name = grdPic.Rows[index].Cells[1].Value;
            _pics.Rows.RemoveAt(index);
            _pics.Rows.InsertAt(dr, to);
            grdPic.Rows.RemoveAt(index);
            grdPic.Rows.Insert(to, use, name);
            // Moving the current cell keeps the moved image selected, so repeated clicks keep
            // moving it. Nothing is stored until 저장.
            grdPic.CurrentCell = grdPic.Rows[to].Cells[1];
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            grdPic.EndEdit();
            ArrayList list = new ArrayList();
            for (int i = 0; i < _pics.Rows.Count; i++)
            {
                DataRow dr = _pics.Rows[i];
                // Each row sends its 1-based position as the sort, so the first grid row gets 1.
                // The name and use come from the grid, where an empty checkbox converts to false
                // and is saved as N; the other fields are taken unchanged from the loaded row.
                list.Add(new MySqlParameter[] {
                    new MySqlParameter("@iPictureName", grdPic.Rows[i].Cells[1].Value), new MySqlParameter("@iReceiptYn", dr["ReceiptYn"]),
                    new MySqlParameter("@PreViewYn", dr["PreViewYn"]), new MySqlParameter("@iGubun", dr["Gubun"]),
                    new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iKeyID", dr["KeyID"]), new MySqlParameter("@iSort", i + 1),
                    new MySqlParameter("@iCheckYN", Convert.ToBoolean(grdPic.Rows[i].Cells[0].Value) ? "Y" : "N"),
                    new MySqlParameter("@iDoctorID", string.IsNullOrEmpty(_doctorID) ? "Default" : _doctorID) });
            }
            // All rows go to U in one call, as a list of parameter arrays.
            _db.ExecuteNonQuery("CreatePicUpload", "U", list);
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
            Open();
        }
    }
}
