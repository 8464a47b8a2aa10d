/*
 * Shows three settings from the etccode table (SystemId 'TX', CodeKind 'J01', codes 038, 039 and
 * 041) as radio-button groups and writes the chosen values back. The Load handler fills the groups
 * from one query. The save button sends three UPDATE statements in a single batch and then sets
 * DialogResult to OK. The close button closes without writing anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.TXPopUp {
    public class CreateReceiptChartSetting : DevExpress.XtraEditors.XtraForm {
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl panelControl25;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTxplanNo;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTxplanYes;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.PanelControl panelControl26;
        private iProCloud.iProControl.ComControl.IRadioButton rdoReceiptReturn;
        private iProCloud.iProControl.ComControl.IRadioButton rdoReceiptNo;
        private iProCloud.iProControl.ComControl.IRadioButton rdoReceiptYes;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.PanelControl panelControl28;
        private iProCloud.iProControl.ComControl.IRadioButton rdoReceiptplanNo;
        private iProCloud.iProControl.ComControl.IRadioButton rdoReceiptplanYes;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.ComponentModel.IContainer components = null;

        public CreateReceiptChartSetting() {
            InitializeComponent();
        }

        private void CreateReceiptChartSetting_Load(object sender, EventArgs e) {
            this.LoadSettingData();
        }

        /// <summary>
        /// Each row selects one button in its group. For 038 and 041, "Y" selects Yes and any other
        /// value selects No. For 039, "A" selects rdoReceiptYes, "C" selects rdoReceiptReturn, and
        /// anything else selects rdoReceiptNo. If a code has no row, its group keeps the designer
        /// default, where the Yes button is checked.
        /// </summary>
        private void LoadSettingData() {
            string query = "select Code, CodeName, Valid from etccode where SystemId = 'TX' ANd CodeKind = 'J01' AND code  in ( '039', '038', '041' );";
            DataTable dt = Util.Sql.ExecuteData(query, null);

            if (dt.Rows.Count > 0) {
                foreach (DataRow dr in dt.Rows) {
                    if (dr["Code"].ToString() == "038") {
                        if (dr["Valid"].ToString().Equals("Y")) rdoTxplanYes.Checked = true; else rdoTxplanNo.Checked = true;
                    } else if (dr["Code"].ToString() == "039") {
                        if (dr["Valid"].ToString().Equals("A")) rdoReceiptYes.Checked = true; else if (dr["Valid"].ToString().Equals("C")) rdoReceiptReturn.Checked = true; else rdoReceiptNo.Checked = true;
                    } else if (dr["Code"].ToString().Equals("041")) {
                        if (dr["Valid"].ToString().Equals("Y")) rdoReceiptplanYes.Checked = true; else rdoReceiptplanNo.Checked = true;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            string valiTx = (rdoTxplanYes.Checked) ? "Y" : "N";  // 치료계획 사용유무.
            string valiReceiptEclipseY = (rdoReceiptplanYes.Checked) ? "Y" : "N";  // 수납계획 사용유무.
            // This is the inverse of the 039 load mapping: rdoReceiptYes gives "A",
            // rdoReceiptReturn gives "C", and otherwise the value is "R", which loads back as
            // rdoReceiptNo.
            string valiReceiptIfReturn = (rdoReceiptYes.Checked) ? "A" : rdoReceiptReturn.Checked ? "C" : "R";  // 환불제외 수납, 환불포함 수납, 수납계획이행.
            string query = string.Format("UPDATE  etccode SET Valid = '{0}' Where SystemId = 'TX' ANd CodeKind = 'J01' AND code  = '038' ; ", valiTx);
            query += string.Format("UPDATE  etccode SET Valid =  '{0}' Where SystemId = 'TX' ANd CodeKind = 'J01' AND code  = '041' ;", valiReceiptEclipseY);
            query += string.Format("UPDATE  etccode SET Valid =  '{0}' Where SystemId = 'TX' ANd CodeKind = 'J01' AND code  = '039' ;", valiReceiptIfReturn); //수납.
            // The updates only change rows that already exist, because no row is inserted here.
            Util.Sql.ExecuteNonQuery(query);
            // On a form shown modally, setting DialogResult closes it and returns OK to the
            // caller. btnClose uses Close instead, so the caller gets Cancel.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each setting's label and radio buttons sit in their own panel, at y 9, 76 and 143, above
        /// a button bar docked to the bottom.
        /// </summary>
        private void InitializeComponent() {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelControl25 = new DevExpress.XtraEditors.PanelControl();
            this.rdoTxplanNo = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoTxplanYes = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl26 = new DevExpress.XtraEditors.PanelControl();
            this.rdoReceiptReturn = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoReceiptNo = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoReceiptYes = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl28 = new DevExpress.XtraEditors.PanelControl();
            this.rdoReceiptplanNo = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoReceiptplanYes = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).BeginInit();
            this.panelControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).BeginInit();
            this.panelControl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).BeginInit();
            this.panelControl28.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 215);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 45);
            this.panel2.TabIndex = 3;
            // 
            // panelControl25
            // 
            this.panelControl25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 228, 241);
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.panelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl25.Controls.Add(this.rdoTxplanNo);
            this.panelControl25.Controls.Add(this.rdoTxplanYes);
            this.panelControl25.Controls.Add(this.labelControl42);
            this.panelControl25.Location = new System.Drawing.Point(8, 9);
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(376, 59);
            this.panelControl25.TabIndex = 0;
            // 
            // rdoTxplanNo
            // 
            this.rdoTxplanNo.AutoSize = true;
            this.rdoTxplanNo.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoTxplanNo.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoTxplanNo.Location = new System.Drawing.Point(132, 29);
            this.rdoTxplanNo.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoTxplanNo.Name = "rdoTxplanNo";
            this.rdoTxplanNo.Size = new System.Drawing.Size(69, 24);
            this.rdoTxplanNo.TabIndex = 2;
            this.rdoTxplanNo.Text = "미사용";
            this.rdoTxplanNo.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoTxplanNo.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoTxplanNo.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoTxplanNo.UseVisualStyleBackColor = true;
            // 
            // rdoTxplanYes
            // 
            this.rdoTxplanYes.AutoSize = true;
            this.rdoTxplanYes.Checked = true;
            this.rdoTxplanYes.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoTxplanYes.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoTxplanYes.Location = new System.Drawing.Point(7, 29);
            this.rdoTxplanYes.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoTxplanYes.Name = "rdoTxplanYes";
            this.rdoTxplanYes.Size = new System.Drawing.Size(54, 24);
            this.rdoTxplanYes.TabIndex = 1;
            this.rdoTxplanYes.TabStop = true;
            this.rdoTxplanYes.Text = "사용";
            this.rdoTxplanYes.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoTxplanYes.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoTxplanYes.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoTxplanYes.UseVisualStyleBackColor = true;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 44, 77);
            this.labelControl42.Appearance.Options.UseFont = true;
            this.labelControl42.Appearance.Options.UseForeColor = true;
            this.labelControl42.Location = new System.Drawing.Point(6, 6);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(215, 20);
            this.labelControl42.TabIndex = 0;
            this.labelControl42.Text = "■ 수납차트 치료계획 사용 여부";
            // 
            // panelControl26
            // 
            this.panelControl26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl26.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 228, 241);
            this.panelControl26.Appearance.Options.UseBackColor = true;
            this.panelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl26.Controls.Add(this.rdoReceiptNo);
            this.panelControl26.Controls.Add(this.rdoReceiptReturn);
            this.panelControl26.Controls.Add(this.rdoReceiptYes);
            this.panelControl26.Controls.Add(this.labelControl43);
            this.panelControl26.Location = new System.Drawing.Point(8, 76);
            this.panelControl26.Name = "panelControl26";
            this.panelControl26.Size = new System.Drawing.Size(376, 59);
            this.panelControl26.TabIndex = 1;
            // 
            // rdoReceiptReturn
            // 
            this.rdoReceiptReturn.AutoSize = true;
            this.rdoReceiptReturn.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoReceiptReturn.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReceiptReturn.Location = new System.Drawing.Point(132, 29);
            this.rdoReceiptReturn.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoReceiptReturn.Name = "rdoReceiptReturn";
            this.rdoReceiptReturn.Size = new System.Drawing.Size(119, 24);
            this.rdoReceiptReturn.TabIndex = 2;
            this.rdoReceiptReturn.Text = "환불포함 수납";
            this.rdoReceiptReturn.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoReceiptReturn.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoReceiptReturn.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoReceiptReturn.UseVisualStyleBackColor = true;
            // 
            // rdoReceiptNo
            // 
            this.rdoReceiptNo.AutoSize = true;
            this.rdoReceiptNo.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoReceiptNo.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReceiptNo.Location = new System.Drawing.Point(257, 29);
            this.rdoReceiptNo.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoReceiptNo.Name = "rdoReceiptNo";
            this.rdoReceiptNo.Size = new System.Drawing.Size(114, 24);
            this.rdoReceiptNo.TabIndex = 3;
            this.rdoReceiptNo.Text = "수납계획이행";
            this.rdoReceiptNo.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoReceiptNo.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoReceiptNo.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoReceiptNo.UseVisualStyleBackColor = true;
            // 
            // rdoReceiptYes
            // 
            this.rdoReceiptYes.AutoSize = true;
            this.rdoReceiptYes.Checked = true;
            this.rdoReceiptYes.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoReceiptYes.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReceiptYes.Location = new System.Drawing.Point(7, 29);
            this.rdoReceiptYes.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoReceiptYes.Name = "rdoReceiptYes";
            this.rdoReceiptYes.Size = new System.Drawing.Size(119, 24);
            this.rdoReceiptYes.TabIndex = 1;
            this.rdoReceiptYes.TabStop = true;
            this.rdoReceiptYes.Text = "환불제외 수납";
            this.rdoReceiptYes.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoReceiptYes.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoReceiptYes.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoReceiptYes.UseVisualStyleBackColor = true;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 44, 77);
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.Location = new System.Drawing.Point(6, 6);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(145, 20);
            this.labelControl43.TabIndex = 0;
            this.labelControl43.Text = "■ 수납차트 사인대상";
            // 
            // panelControl28
            // 
            this.panelControl28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl28.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 228, 241);
            this.panelControl28.Appearance.Options.UseBackColor = true;
            this.panelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl28.Controls.Add(this.rdoReceiptplanNo);
            this.panelControl28.Controls.Add(this.rdoReceiptplanYes);
            this.panelControl28.Controls.Add(this.labelControl45);
            this.panelControl28.Location = new System.Drawing.Point(8, 143);
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(376, 59);
            this.panelControl28.TabIndex = 2;
            // 
            // rdoReceiptplanNo
            // 
            this.rdoReceiptplanNo.AutoSize = true;
            this.rdoReceiptplanNo.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoReceiptplanNo.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReceiptplanNo.Location = new System.Drawing.Point(132, 29);
            this.rdoReceiptplanNo.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoReceiptplanNo.Name = "rdoReceiptplanNo";
            this.rdoReceiptplanNo.Size = new System.Drawing.Size(69, 24);
            this.rdoReceiptplanNo.TabIndex = 2;
            this.rdoReceiptplanNo.Text = "미사용";
            this.rdoReceiptplanNo.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoReceiptplanNo.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoReceiptplanNo.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoReceiptplanNo.UseVisualStyleBackColor = true;
            // 
            // rdoReceiptplanYes
            // 
            this.rdoReceiptplanYes.AutoSize = true;
            this.rdoReceiptplanYes.Checked = true;
            this.rdoReceiptplanYes.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoReceiptplanYes.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoReceiptplanYes.Location = new System.Drawing.Point(7, 29);
            this.rdoReceiptplanYes.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoReceiptplanYes.Name = "rdoReceiptplanYes";
            this.rdoReceiptplanYes.Size = new System.Drawing.Size(54, 24);
            this.rdoReceiptplanYes.TabIndex = 1;
            this.rdoReceiptplanYes.TabStop = true;
            this.rdoReceiptplanYes.Text = "사용";
            this.rdoReceiptplanYes.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoReceiptplanYes.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoReceiptplanYes.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoReceiptplanYes.UseVisualStyleBackColor = true;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 44, 77);
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(6, 6);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(215, 20);
            this.labelControl45.TabIndex = 0;
            this.labelControl45.Text = "■ 수납차트 수납계획 사용 여부";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(294, 7);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(196, 7);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 32);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "저장/닫기";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CreateReceiptChartSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 260);
            this.Controls.Add(this.panelControl28);
            this.Controls.Add(this.panelControl26);
            this.Controls.Add(this.panelControl25);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateReceiptChartSetting";
            this.Text = "수납차트설정";
            this.Load += new System.EventHandler(this.CreateReceiptChartSetting_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).EndInit();
            this.panelControl25.ResumeLayout(false);
            this.panelControl25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).EndInit();
            this.panelControl26.ResumeLayout(false);
            this.panelControl26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).EndInit();
            this.panelControl28.ResumeLayout(false);
            this.panelControl28.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
