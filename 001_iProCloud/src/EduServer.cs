/*
 * Lets the user set the database, X-ray and mobile server addresses, which are stored encrypted
 * under a LocalMachine registry key. On load, each stored value is decrypted and split on ':' into
 * a host box and a port box. On confirm, the X-ray and mobile fields are checked, each host is
 * joined to its port, and the encrypted result is written to the registry before the form closes.
 * Cancel closes the form without writing.
 */
using DevExpress.XtraEditors;
using welroRen.Control;
using welroRen.Crypto;
using Microsoft.Win32;
using System;

namespace iProCloud
{
    public class EduServer : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblTitle2;
        private DevExpress.XtraEditors.TextEdit txtDBServer;
        private DevExpress.XtraEditors.TextEdit txtXRayServer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtXPort;
        private DevExpress.XtraEditors.TextEdit txtMPort;
        private DevExpress.XtraEditors.TextEdit txtMobileServer;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.TextEdit txtDbPort;
        /// <summary>
        /// Subkey created under LocalMachine only when Main.RegistryPath cannot be opened;
        /// otherwise reads and writes go through the key opened from Main.RegistryPath.
        /// </summary>
        private string registryPath = @"SOFTWARE\iPro";
        /// <summary>
        /// The same instance encrypts on save and decrypts on load.
        /// </summary>
        DUCrypto dc = new DUCrypto();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EduServer()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // X-ray fields are checked before mobile fields, and the first blank box gets focus
            // while nothing is written. The database host and port are not checked here.
            if (string.IsNullOrWhiteSpace(txtXRayServer.Text) || string.IsNullOrWhiteSpace(txtXPort.Text))
            {
                iProMessageBox.Show("영상서버 주소를 입력하세요.");
                if (string.IsNullOrWhiteSpace(txtXRayServer.Text)) txtXRayServer.Focus();
                else txtXPort.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txtMobileServer.Text) || string.IsNullOrWhiteSpace(txtMPort.Text))
            {
                iProMessageBox.Show("모바일서버 주소를 입력하세요.");
                if (string.IsNullOrWhiteSpace(txtMobileServer.Text)) txtMobileServer.Focus();
                else txtMPort.Focus();
            }
            else
            {
                try
                {
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath, true);
                    if (key == null)
                    {
                        key = Registry.LocalMachine.CreateSubKey(registryPath);  //이방식으로 실행하면 항상 쓰기모드 키값을 반환함
                    }
                    // txtDBServer is disabled in the designer, so its text is whatever load
                    // restored or the designer value 127.0.0.1.
                    string dbserver = txtDBServer.Text;
                    dbserver = dbserver + ":" + txtDbPort.Text;
                    key.SetValue("ServerIP", dc.Encrypt(dbserver));
                    key.SetValue("FtpServerIP", dc.Encrypt(txtXRayServer.Text + ":" + txtXPort.Text));
                    key.SetValue("MobileServerIP", dc.Encrypt(txtMobileServer.Text + ":" + txtMPort.Text));
                    key.SetValue("UserID", dc.Encrypt("Zenrorel"));
                    key.SetValue("Database", dc.Encrypt("ecnad"));
                    key.Dispose();
                }
                catch { }
                // This runs even if a registry call threw, because the empty catch swallows the
                // exception.
                this.Close();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SelectServer_Load(object sender, EventArgs e)
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(Main.RegistryPath, true);
                if (key == null)
                {
                    key = Registry.LocalMachine.CreateSubKey(registryPath);  //이방식으로 실행하면 항상 쓰기모드 키값을 반환함
                }
                string dbserver3 = dc.Decrypt($"{key.GetValue("ServerIP", "")}");
                // Only the host part is restored here, so txtDbPort keeps its designer value of
                // 3306.
                txtDBServer.Text = dbserver3.Split(':')[0];

                string xserver = dc.Decrypt($"{key.GetValue("FtpServerIP", "")}");
                txtXRayServer.Text = xserver.Split(':')[0];
                // Index 1 throws when the decrypted text has no colon. The catch then skips the
                // remaining steps, so this box and the later boxes keep their designer values.
                txtXPort.Text = xserver.Split(':')[1];

                string mserver = dc.Decrypt($"{key.GetValue("MobileServerIP", "")}");
                txtMobileServer.Text = mserver.Split(':')[0];
                txtMPort.Text = mserver.Split(':')[1];

                key.Dispose();
            }
            catch { }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDBServer = new DevExpress.XtraEditors.TextEdit();
            this.txtXRayServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtXPort = new DevExpress.XtraEditors.TextEdit();
            this.txtMPort = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.txtDbPort = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXRayServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbPort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle2
            // 
            this.lblTitle2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle2.Appearance.Options.UseFont = true;
            this.lblTitle2.Appearance.Options.UseForeColor = true;
            this.lblTitle2.Location = new System.Drawing.Point(76, 106);
            this.lblTitle2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(64, 21);
            this.lblTitle2.TabIndex = 1186;
            this.lblTitle2.Text = "서버주소";
            // 
            // txtDBServer
            // 
            this.txtDBServer.EditValue = "127.0.0.1";
            this.txtDBServer.Enabled = false;
            this.txtDBServer.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtDBServer.Location = new System.Drawing.Point(149, 96);
            this.txtDBServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDBServer.Name = "txtDBServer";
            this.txtDBServer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F);
            this.txtDBServer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDBServer.Properties.Appearance.Options.UseFont = true;
            this.txtDBServer.Properties.Appearance.Options.UseForeColor = true;
            this.txtDBServer.Size = new System.Drawing.Size(323, 36);
            this.txtDBServer.TabIndex = 1206;
            // 
            // txtXRayServer
            // 
            this.txtXRayServer.EditValue = "127.0.0.1";
            this.txtXRayServer.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtXRayServer.Location = new System.Drawing.Point(149, 136);
            this.txtXRayServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtXRayServer.Name = "txtXRayServer";
            this.txtXRayServer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F);
            this.txtXRayServer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtXRayServer.Properties.Appearance.Options.UseFont = true;
            this.txtXRayServer.Properties.Appearance.Options.UseForeColor = true;
            this.txtXRayServer.Size = new System.Drawing.Size(323, 36);
            this.txtXRayServer.TabIndex = 1212;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(23, 147);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(117, 21);
            this.labelControl3.TabIndex = 1211;
            this.labelControl3.Text = "XRay서버IP주소";
            // 
            // txtXPort
            // 
            this.txtXPort.EditValue = "52882";
            this.txtXPort.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtXPort.Location = new System.Drawing.Point(477, 136);
            this.txtXPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtXPort.Name = "txtXPort";
            this.txtXPort.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F);
            this.txtXPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtXPort.Properties.Appearance.Options.UseFont = true;
            this.txtXPort.Properties.Appearance.Options.UseForeColor = true;
            this.txtXPort.Size = new System.Drawing.Size(84, 36);
            this.txtXPort.TabIndex = 1214;
            // 
            // txtMPort
            // 
            this.txtMPort.EditValue = "52881";
            this.txtMPort.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMPort.Location = new System.Drawing.Point(477, 178);
            this.txtMPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMPort.Name = "txtMPort";
            this.txtMPort.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F);
            this.txtMPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMPort.Properties.Appearance.Options.UseFont = true;
            this.txtMPort.Properties.Appearance.Options.UseForeColor = true;
            this.txtMPort.Size = new System.Drawing.Size(84, 36);
            this.txtMPort.TabIndex = 1217;
            // 
            // txtMobileServer
            // 
            this.txtMobileServer.EditValue = "127.0.0.1";
            this.txtMobileServer.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMobileServer.Location = new System.Drawing.Point(149, 178);
            this.txtMobileServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMobileServer.Name = "txtMobileServer";
            this.txtMobileServer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F);
            this.txtMobileServer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMobileServer.Properties.Appearance.Options.UseFont = true;
            this.txtMobileServer.Properties.Appearance.Options.UseForeColor = true;
            this.txtMobileServer.Size = new System.Drawing.Size(323, 36);
            this.txtMobileServer.TabIndex = 1216;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(13, 184);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(127, 21);
            this.labelControl4.TabIndex = 1215;
            this.labelControl4.Text = "모바일서버IP주소";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(39, 41);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(385, 37);
            this.labelControl5.TabIndex = 1218;
            this.labelControl5.Text = "접속할 서버 정보를 입력합니다.";
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(477, 249);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 54);
            this.btnAdd.TabIndex = 1220;
            this.btnAdd.Text = "취소";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.Location = new System.Drawing.Point(275, 249);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(197, 54);
            this.btnNew.TabIndex = 1219;
            this.btnNew.Text = "완료";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtDbPort
            // 
            this.txtDbPort.EditValue = "3306";
            this.txtDbPort.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtDbPort.Location = new System.Drawing.Point(477, 95);
            this.txtDbPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDbPort.Name = "txtDbPort";
            this.txtDbPort.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F);
            this.txtDbPort.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDbPort.Properties.Appearance.Options.UseFont = true;
            this.txtDbPort.Properties.Appearance.Options.UseForeColor = true;
            this.txtDbPort.Size = new System.Drawing.Size(84, 36);
            this.txtDbPort.TabIndex = 1226;
            // 
            // EduServer
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(582, 323);
            this.Controls.Add(this.txtDbPort);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtMPort);
            this.Controls.Add(this.txtMobileServer);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtXPort);
            this.Controls.Add(this.txtXRayServer);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtDBServer);
            this.Controls.Add(this.lblTitle2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EduServer";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "접속할 서버를 선택하세요.";
            this.Load += new System.EventHandler(this.SelectServer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDBServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXRayServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbPort.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
