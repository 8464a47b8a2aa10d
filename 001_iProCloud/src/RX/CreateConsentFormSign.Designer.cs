namespace iProCloud.RX
{
    partial class CreateConsentFormSign
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelImage = new System.Windows.Forms.Panel();
            this.paintPanel = new iProCloud.iProControl.TabletControl.Tablet();
            this.PnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.txtNICESign = new System.Windows.Forms.TextBox();
            this.lblAlertMessage = new System.Windows.Forms.Label();
            this.BtnSignPad = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPrintSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            this.panelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).BeginInit();
            this.PnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.panelImage);
            this.panel1.Controls.Add(this.PnlBottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(697, 981);
            this.panel1.TabIndex = 3;
            // 
            // panelImage
            // 
            this.panelImage.AutoScroll = true;
            this.panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelImage.Controls.Add(this.paintPanel);
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(0, 0);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(697, 937);
            this.panelImage.TabIndex = 1;
            // 
            // paintPanel
            // 
            this.paintPanel.AutoScroll = true;
            this.paintPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.paintPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paintPanel.Location = new System.Drawing.Point(0, 0);
            this.paintPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.paintPanel.MenuBarHeight = 42;
            this.paintPanel.Name = "paintPanel";
            this.paintPanel.Size = new System.Drawing.Size(697, 932);
            this.paintPanel.TabIndex = 2;
            this.paintPanel.VisibleToolBar = true;
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.txtNICESign);
            this.PnlBottom.Controls.Add(this.lblAlertMessage);
            this.PnlBottom.Controls.Add(this.BtnSignPad);
            this.PnlBottom.Controls.Add(this.BtnDelete);
            this.PnlBottom.Controls.Add(this.btnPrint);
            this.PnlBottom.Controls.Add(this.BtnPrintSaveClose);
            this.PnlBottom.Controls.Add(this.BtnSave);
            this.PnlBottom.Controls.Add(this.BtnClose);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(0, 937);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(697, 44);
            this.PnlBottom.TabIndex = 0;
            // 
            // txtNICESign
            // 
            this.txtNICESign.Location = new System.Drawing.Point(12, 26);
            this.txtNICESign.Name = "txtNICESign";
            this.txtNICESign.Size = new System.Drawing.Size(100, 25);
            this.txtNICESign.TabIndex = 10;
            this.txtNICESign.Visible = false;
            // 
            // lblAlertMessage
            // 
            this.lblAlertMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAlertMessage.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAlertMessage.ForeColor = System.Drawing.Color.Red;
            this.lblAlertMessage.Location = new System.Drawing.Point(-135, 2);
            this.lblAlertMessage.Name = "lblAlertMessage";
            this.lblAlertMessage.Size = new System.Drawing.Size(271, 40);
            this.lblAlertMessage.TabIndex = 8;
            this.lblAlertMessage.Text = "삭제 시 다시 서명을 받아야 하니 주의 바람. 삭제 된 데이터는 복구가 불가능합니다.";
            this.lblAlertMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnSignPad
            // 
            this.BtnSignPad.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnSignPad.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnSignPad.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSignPad.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnSignPad.Appearance.Options.UseBackColor = true;
            this.BtnSignPad.Appearance.Options.UseBorderColor = true;
            this.BtnSignPad.Appearance.Options.UseFont = true;
            this.BtnSignPad.Appearance.Options.UseForeColor = true;
            this.BtnSignPad.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnSignPad.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSignPad.Location = new System.Drawing.Point(136, 2);
            this.BtnSignPad.Name = "BtnSignPad";
            this.BtnSignPad.Size = new System.Drawing.Size(86, 40);
            this.BtnSignPad.TabIndex = 9;
            this.BtnSignPad.Text = "SignPad서명";
            this.BtnSignPad.Click += new System.EventHandler(this.BtnSignPad_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnDelete.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnDelete.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnDelete.Appearance.Options.UseBackColor = true;
            this.BtnDelete.Appearance.Options.UseBorderColor = true;
            this.BtnDelete.Appearance.Options.UseFont = true;
            this.BtnDelete.Appearance.Options.UseForeColor = true;
            this.BtnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnDelete.Location = new System.Drawing.Point(222, 2);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(86, 40);
            this.BtnDelete.TabIndex = 7;
            this.BtnDelete.Text = "삭제";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnPrint.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseBorderColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Location = new System.Drawing.Point(308, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 40);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // BtnPrintSaveClose
            // 
            this.BtnPrintSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnPrintSaveClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnPrintSaveClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnPrintSaveClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnPrintSaveClose.Appearance.Options.UseBackColor = true;
            this.BtnPrintSaveClose.Appearance.Options.UseBorderColor = true;
            this.BtnPrintSaveClose.Appearance.Options.UseFont = true;
            this.BtnPrintSaveClose.Appearance.Options.UseForeColor = true;
            this.BtnPrintSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnPrintSaveClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPrintSaveClose.Location = new System.Drawing.Point(394, 2);
            this.BtnPrintSaveClose.Name = "BtnPrintSaveClose";
            this.BtnPrintSaveClose.Size = new System.Drawing.Size(106, 40);
            this.BtnPrintSaveClose.TabIndex = 5;
            this.BtnPrintSaveClose.Text = "인쇄|저장|닫기";
            this.BtnPrintSaveClose.Click += new System.EventHandler(this.BtnPrintSaveClose_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnSave.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnSave.Appearance.Options.UseBackColor = true;
            this.BtnSave.Appearance.Options.UseBorderColor = true;
            this.BtnSave.Appearance.Options.UseFont = true;
            this.BtnSave.Appearance.Options.UseForeColor = true;
            this.BtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSave.Location = new System.Drawing.Point(500, 2);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(105, 40);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "저장|닫기";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnClose.Appearance.Options.UseBackColor = true;
            this.BtnClose.Appearance.Options.UseBorderColor = true;
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.Appearance.Options.UseForeColor = true;
            this.BtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnClose.Location = new System.Drawing.Point(605, 2);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(90, 40);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.Text = "닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // CreateConsentFormSign
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(697, 981);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateConsentFormSign";
            this.Text = "CreateConsentFormSign";
            this.Activated += new System.EventHandler(this.CreateConsentFormSign_Activated);
            this.Load += new System.EventHandler(this.CreateConsentFormSign_Load);
            this.Shown += new System.EventHandler(this.CreateConsentFormSign_Shown);
            this.panel1.ResumeLayout(false);
            this.panelImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            this.PnlBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelImage;
        private DevExpress.XtraEditors.PanelControl PnlBottom;
        private DevExpress.XtraEditors.SimpleButton BtnPrintSaveClose;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private System.Windows.Forms.PrintDialog printDialog;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.Label lblAlertMessage;
        private DevExpress.XtraEditors.SimpleButton BtnSignPad;
        private System.Windows.Forms.TextBox txtNICESign;
        private iProCloud.iProControl.TabletControl.Tablet paintPanel;
    }
}
