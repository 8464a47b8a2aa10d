/*
 * Shows a dialog that lists the caller's treatment items of kind "M" or "C" as checkboxes and
 * saves which ones are checked in the registry. The checked state is read from, and written back
 * to, a JSON list stored as value "Filter{Gubun}" under the ChartMain key below Main.RegistryPath.
 * TreatItems and Gubun must be set before the form is shown, because the Shown handler builds the
 * list from them. Errors on load or save are swallowed.
 */
using iProCloud.Model;
using welroRen;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.TXPopUp
{
    public class CreateFilter : DevExpress.XtraEditors.XtraForm
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private iProControl.ComControl.ICheckBox chkSelectAll;
        private iProControl.ComControl.IButton btnClose;
        private iProControl.ComControl.IButton btnApply;
        private System.ComponentModel.IContainer components = null;

        public List<TreatItem> TreatItems { get; set; }
        public string Gubun { get; set; }

        public CreateFilter()
        {
            InitializeComponent();
        }

        // 치료항목 필터 저장정보 로드
        private void LoadFilterControl()
        {
            try
            {
                RegistryKey key;
                // If the subkey is missing, OpenSubKey gives null and the next line throws, so no
                // checkboxes are shown.
                key = Registry.LocalMachine.OpenSubKey($"{Main.RegistryPath}\\ChartMain", true);
                string Filters = key.GetValue($"Filter{Gubun}", "").ToString();
                key.Dispose();

                // A null list leaves every checkbox unchecked (see the Checked assignment below).
                List<FilterTreatItem> filterList = JsonConvert.DeserializeObject<List<FilterTreatItem>>(Filters);

                foreach (TreatItem t in TreatItems)
                {
                    // Any other kind is skipped, so the saved JSON only ever contains "M" and "C"
                    // items.
                    if ((!t.Gubun.Equals("M")) && (!t.Gubun.Equals("C")))
                        continue;

                    iProControl.ComControl.ICheckBox chk = new iProControl.ComControl.ICheckBox();
                    chk.Text = t.ItemName;
                    chk.Tag = t.ItemCode;
                    chk.ForeColor = Color.Black;
                    chk.Font = this.Font;
                    chk.Width = TextRenderer.MeasureText(t.ItemName, this.Font).Width;
                    // An item starts checked if any saved entry with the same ItemCode has
                    // IsChecked true.
                    chk.Checked = (filterList == null) ? false : (filterList.Where(f => f.ItemCode == t.ItemCode && f.IsChecked).Count() > 0);

                    flowLayoutPanel1.Controls.Add(chk);
                }
            }
            catch { }
        }

        private void CreateFilter_Shown(object sender, EventArgs e)
        {
            // The title and checkbox list are built here, not in the constructor, because Gubun
            // and TreatItems are only known after construction.
            this.Text = $"{Gubun}의 설정";
            LoadFilterControl();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                RegistryKey key;
                key = Registry.LocalMachine.OpenSubKey($"{Main.RegistryPath}\\ChartMain", true);
                List<FilterTreatItem> list = new List<FilterTreatItem>();

                // The cast holds because LoadFilterControl adds only ICheckBox controls; unchecked
                // items are saved too, with IsChecked false.
                foreach (iProControl.ComControl.ICheckBox ch in flowLayoutPanel1.Controls)
                {
                    FilterTreatItem item = new FilterTreatItem();
                    item.ItemName = ch.Text;
                    item.ItemCode = ch.Tag.ToString();
                    item.IsChecked = ch.Checked;
                    list.Add(item);
                }

                key.SetValue($"Filter{Gubun}", JsonConvert.SerializeObject(list));

                key.Dispose();

                // Setting DialogResult closes the modal dialog with OK; if saving threw, the form
                // stays open.
                DialogResult = (DialogResult.OK);
            }
            catch { }
        }

        /// <summary>
        /// Both checking and unchecking this box overwrite the state of every item, replacing any
        /// individual choices.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (iProControl.ComControl.ICheckBox ch in flowLayoutPanel1.Controls)
            {
                ch.Checked = chkSelectAll.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.chkSelectAll = new iProControl.ComControl.ICheckBox();
            this.btnClose = new iProControl.ComControl.IButton();
            this.btnApply = new iProControl.ComControl.IButton();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(5, 37);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(3, 0, 0, 0);
            this.flowLayoutPanel1.Size = new Size(523, 343);
            this.flowLayoutPanel1.TabIndex = 1176;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkSelectAll.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkSelectAll.Location = new Point(5, 9);
            this.chkSelectAll.MinimumSize = new Size(0, 21);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new Size(89, 24);
            this.chkSelectAll.TabIndex = 1177;
            this.chkSelectAll.Text = "전체선택";
            this.chkSelectAll.ToolTip = null;
            this.chkSelectAll.UnCheckedColor = Color.Gray;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(146, 174, 207);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Location = new Point(447, 385);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(81, 45);
            this.btnClose.TabIndex = 1202;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.BackColor = Color.FromArgb(36, 64, 97);
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.FlatStyle = FlatStyle.Flat;
            this.btnApply.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnApply.ForeColor = Color.White;
            this.btnApply.Location = new Point(317, 385);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(127, 45);
            this.btnApply.TabIndex = 1201;
            this.btnApply.Text = "저장/닫기";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // CreateFilter
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(534, 436);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.chkSelectAll);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateFilter";
            this.Text = "CreateFilter";
            this.Shown += new EventHandler(this.CreateFilter_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
