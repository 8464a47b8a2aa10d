/*
 * Uploads image files chosen from disk as chart images for one patient. The constructor fills the
 * treatment-kind combo from the given settings, and adding or removing files only changes the
 * list. Saving first creates one chart master row for today. Then, for each file, it re-encodes
 * the image as a jpg in the local temp folder, uploads it to the scan folder, records it under the
 * master key with the chosen kind, and deletes the local copy. A failed master save or upload
 * stops with an error message and no OK result; files handled before the failure stay uploaded and
 * recorded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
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
    /// 이미지 파일 올리기: image files from disk are uploaded to the scan folder and recorded on today's chart as paper-chart
    /// images (TX0124 kind 8800 with a TX0520 row each, as ReadScan reads them), under the treatment kind chosen. OK when saved.
    /// </summary>
    public class CreateUploadImageFile : XtraForm
    {
        readonly PatientInfo _patient;
        readonly string _doctorID;
        readonly ComboBox cboTreatCode = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ListBox lstFile = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly TextBox txtMemo = new TextBox { Dock = DockStyle.Bottom, Height = 50, Multiline = true };

        public CreateUploadImageFile(PatientInfo patient, List<TxSettingItem> txSettingItems, string doctorID)
        {
            _patient = patient;
            _doctorID = doctorID;
            Text = "이미지 파일 올리기";
            ClientSize = new Size(480, 360);
            // The doctor's kinds, or the "Default" ones when the doctor uses the default setting (code 000), as ReadScan lists them.
            bool useDefault = txSettingItems.Any(t => t.DoctorID == doctorID && t.Code == "000" && t.DefaultSetUse == "Y");
            cboTreatCode.DisplayMember = "CodeName";
            cboTreatCode.ValueMember = "Code";
            // Only Gubun 'M' kinds in use are listed, in Sort order. The combo's value is the kind
            // Code saved with each image.
            cboTreatCode.DataSource = txSettingItems.Where(t => t.DoctorID == (useDefault ? "Default" : doctorID) && t.Gubun == "M" && t.UseYn == "Y").OrderBy(t => t.Sort).ToList();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.Add(new Label { Text = "진료 구분", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(cboTreatCode);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // The panel flows right to left, so the buttons appear in reverse of this array: "파일
            // 추가" at the left and "닫기" at the right.
            foreach (var b in new (string, EventHandler)[] { ("닫기", (s, e) => Close()), ("저장", BtnSave_Click), ("빼기", (s, e) => { if (lstFile.SelectedIndex >= 0) lstFile.Items.RemoveAt(lstFile.SelectedIndex); }), ("파일 추가", BtnAdd_Click) })
            {
                var btn = new SimpleButton { Text = b.Item1, Width = 80 };
                btn.Click += b.Item2;
                pnl.Controls.Add(btn);
            }
            Controls.Add(lstFile);
            Controls.Add(txtMemo);
            Controls.Add(top);
            Controls.Add(pnl);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Every chosen file is appended, and the same file can be listed twice.
            using (var dlg = new OpenFileDialog { Filter = "Image|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff", Multiselect = true })
                if (dlg.ShowDialog() == DialogResult.OK) lstFile.Items.AddRange(dlg.FileNames);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved without at least one file and a chosen kind.
            if (lstFile.Items.Count == 0 || cboTreatCode.SelectedValue == null) return;
            // One master row of kind 8800, dated today, holds all the files; each image row points
            // to it by its key.
            int masterKey = TXCommon.saveMaster(new TXMaster
            {
                MDate = DateTime.Now.ToShortDateString(), ChartID = _patient.ChartID, PatientID = _patient.ID, DoctorID = _doctorID, NurseID = "", Kind = "8800",
                RichMemo = "", Memo = txtMemo.Text, Tooth1 = "", Tooth2 = "", Tooth3 = "", Tooth4 = "", Age = _patient.Age, C37 = "", C58 = "", FixPic = "",
            });
            // A key of zero or less means the master was not saved, so nothing is uploaded.
            if (masterKey <= 0) { iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "저장알림"); return; }

            string uploadPath = CloudMgr.getScanUploadPath();
            var db = new DBChartMain();
            foreach (string file in lstFile.Items)
            {
                // Each file is stored as a jpg under a new chart file name (the name has milliseconds, so the short wait keeps them apart).
                System.Threading.Thread.Sleep(2);
                // Each file gets a .jpg name whatever its source format, since it is re-encoded as
                // JPEG below.
                string fileName = TXCommon.makeFileName(DateTime.Now, _patient.ChartID) + ".jpg";
                string localPath = Path.Combine(VariableMgr.Ftp.localSaveTempDir, fileName);
                Size size;
                // The size is read before the image is disposed and is stored as "width,height" on
                // the image row.
                using (Image img = Image.FromFile(file))
                {
                    size = img.Size;
                    img.Save(localPath, ImageFormat.Jpeg);
                }
                if (!CloudMgr.UploadFile(new List<UploadFile> { new UploadFile { UploadFilePath = uploadPath, ImageName = fileName, LocalFilePath = localPath } })) { iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "저장알림"); return; }
                // Statement ucChart:A5 records the uploaded name under the master key, with C85
                // 'P' and the chosen kind Code as C91.
                db.ExecuteNonQuery("ucChart", "A5", new List<MySqlParameter>
                {
                    new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iC23", _doctorID), new MySqlParameter("@iMasterKey", masterKey),
                    new MySqlParameter("@iImageKey", ""), new MySqlParameter("@iImageText", ""), new MySqlParameter("@iC85", "P"),
                    new MySqlParameter("@iC86", fileName), new MySqlParameter("@iC87", fileName), new MySqlParameter("@iC88", ""), new MySqlParameter("@iC89", ""),
                    new MySqlParameter("@iImageSize", $"{size.Width},{size.Height}"), new MySqlParameter("@iC91", cboTreatCode.SelectedValue), new MySqlParameter("@iC92", "N"),
                });
                // The temp copy is removed only after its upload and row have been written.
                File.Delete(localPath);
            }
            // OK is set only after every file is done.
            DialogResult = DialogResult.OK;
        }
    }
}
