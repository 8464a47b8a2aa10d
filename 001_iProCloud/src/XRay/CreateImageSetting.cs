/*
 * A settings dialog that reads two Y/N flags from the imagesetting table into checkboxes when the
 * form loads, and writes them back when the user saves. A save with a positive affected-row count
 * shows a confirmation and copies the checkbox states into the shared ImageSetting values.
 * Save-and-close closes the form whatever the save returned.
 */
using DevExpress.XtraEditors;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.XRay
{
    public class CreateImageSetting : XtraForm
    {
        #region private

        private delegate void StartupDelegate();

        #endregion

        #region public

        public bool Cancel = false;

        #endregion

        private IAsyncResult _ar;

        private System.Resources.ResourceManager rm = null;

        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private ICheckBox chkPrintPatientInfo;
        private ICheckBox chkShowPatientInfo;
        private System.ComponentModel.IContainer components = null;

        #region Construction

        public CreateImageSetting()
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        private void CreateImageSetting_Load(object sender, EventArgs e)
        {
            string sql = "SELECT * FROM imagesetting; ";

            // Only the first row is read; with no rows the checkboxes keep their designer
            // defaults. A value other than the string "Y", such as "N" or DBNull, leaves the box
            // unchecked.
            DataTable dt = Sql.ExecuteData(sql, (List<MySqlParameter>)null);
            if (dt.Rows.Count > 0)
            {
                chkPrintPatientInfo.Checked = dt.Rows[0]["PrintPatientInfo"].Equals("Y");
                chkShowPatientInfo.Checked = dt.Rows[0]["ShowPatientInfo"].Equals("Y");

                dt.Dispose();
            }
        }

        #endregion Event

        #region Private

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void Save()
        {
            // The UPDATE has no WHERE clause, so every row gets the same pair. For example, Show
            // checked and Print unchecked writes ShowPatientInfo='Y', PrintPatientInfo='N'.
            string sql = string.Format("UPDATE  imagesetting SET ShowPatientInfo = '{0}',  PrintPatientInfo = '{1}' ; ",
                chkShowPatientInfo.Checked ? "Y" : "N",
                chkPrintPatientInfo.Checked ? "Y" : "N"
                );

            int iResult = Sql.ExecuteNonQuery(sql, (List<MySqlParameter>)null);
            // If the table is empty the UPDATE touches nothing, so no message appears and the
            // shared ImageSetting values stay as they were.
            if (iResult > 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "이미지설정", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                iProCloud.XRay.Common.ImageSetting.ShowPatientInfo = chkShowPatientInfo.Checked;
                iProCloud.XRay.Common.ImageSetting.PrintPatientInfo = chkPrintPatientInfo.Checked;
            }
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            Save();
            // Close runs even when Save updated no rows.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the three button clicks and the form's Load event, which is what triggers reading
        /// the stored flags.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateImageSetting));
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.chkPrintPatientInfo = new ICheckBox();
            this.chkShowPatientInfo = new ICheckBox();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.White;
            this.pnlButton.Controls.Add(this.btnSaveClose);
            this.pnlButton.Controls.Add(this.btnSave);
            this.pnlButton.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSaveClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSaveClose.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnSaveClose.Appearance.Font");
            this.btnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Appearance.Options.UseBackColor = true;
            this.btnSaveClose.Appearance.Options.UseBorderColor = true;
            this.btnSaveClose.Appearance.Options.UseFont = true;
            this.btnSaveClose.Appearance.Options.UseForeColor = true;
            this.btnSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            resources.ApplyResources(this.btnSaveClose, "btnSaveClose");
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnSave.Appearance.Font");
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnClose.Appearance.Font");
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkPrintPatientInfo
            // 
            resources.ApplyResources(this.chkPrintPatientInfo, "chkPrintPatientInfo");
            this.chkPrintPatientInfo.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkPrintPatientInfo.ForeColor = System.Drawing.Color.Black;
            this.chkPrintPatientInfo.Name = "chkPrintPatientInfo";
            this.chkPrintPatientInfo.ToolTip = null;
            this.chkPrintPatientInfo.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkPrintPatientInfo.UseVisualStyleBackColor = true;
            // 
            // chkShowPatientInfo
            // 
            resources.ApplyResources(this.chkShowPatientInfo, "chkShowPatientInfo");
            this.chkShowPatientInfo.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkShowPatientInfo.ForeColor = System.Drawing.Color.Black;
            this.chkShowPatientInfo.Name = "chkShowPatientInfo";
            this.chkShowPatientInfo.ToolTip = null;
            this.chkShowPatientInfo.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkShowPatientInfo.UseVisualStyleBackColor = true;
            // 
            // CreateImageSetting
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkPrintPatientInfo);
            this.Controls.Add(this.chkShowPatientInfo);
            this.Controls.Add(this.pnlButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateImageSetting";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CreateImageSetting_Load);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
