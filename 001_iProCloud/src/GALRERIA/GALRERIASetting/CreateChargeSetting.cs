/*
 * Dialog that edits the shared static flag AddCharge.gUseFlag: on load the rdoY button mirrors the
 * flag, and Save writes it back before closing.
 */
using iProCloud.iProControl.ComControl;
using static welroRen.VariableMgr;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.GALRERIA.GALRERIASetting
{
    public class CreateChargeSetting : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private IRadioButton rdoN;
        private IRadioButton rdoY;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private IContainer components = null;

        public CreateChargeSetting()
        {
            InitializeComponent();
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only rdoY is read, so any state other than rdoY checked stores false.
            AddCharge.gUseFlag = rdoY.Checked;

            this.Close();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closes without touching AddCharge.gUseFlag, so choices made here are dropped.
            this.Close();
        }

        private void CreateChargeSetting_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent has checked rdoN, so a true flag overrides that
            // default and a false flag leaves rdoN selected.
            rdoY.Checked = AddCharge.gUseFlag;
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.rdoY = new IRadioButton();
            this.rdoN = new IRadioButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = Color.FromArgb(16, 44, 77);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new Point(12, 14);
            this.labelControl3.Margin = new Padding(3, 5, 3, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(190, 20);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "■ 추가 청구 금액 수동 설정";
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.rdoN);
            this.panelControl8.Controls.Add(this.rdoY);
            this.panelControl8.Location = new Point(12, 47);
            this.panelControl8.Margin = new Padding(3, 5, 3, 5);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new Size(199, 52);
            this.panelControl8.TabIndex = 1268;
            // 
            // rdoY
            // 
            this.rdoY.AutoSize = true;
            this.rdoY.CheckedColor = Color.FromArgb(23, 107, 209);
            this.rdoY.Location = new Point(20, 13);
            this.rdoY.Margin = new Padding(3, 4, 3, 4);
            this.rdoY.MinimumSize = new Size(0, 25);
            this.rdoY.Name = "rdoY";
            this.rdoY.Size = new Size(51, 25);
            this.rdoY.TabIndex = 0;
            this.rdoY.Text = "사용";
            this.rdoY.UnCheckedColor = Color.Gray;
            this.rdoY.UnEnablecheckedColor = Color.FromArgb(117, 172, 240);
            this.rdoY.UnEnableColor = Color.LightGray;
            this.rdoY.UseVisualStyleBackColor = true;
            // 
            // rdoN
            // 
            this.rdoN.AutoSize = true;
            this.rdoN.Checked = true;
            this.rdoN.CheckedColor = Color.FromArgb(23, 107, 209);
            this.rdoN.Location = new Point(92, 13);
            this.rdoN.Margin = new Padding(3, 4, 3, 4);
            this.rdoN.MinimumSize = new Size(0, 25);
            this.rdoN.Name = "rdoN";
            this.rdoN.Size = new Size(65, 25);
            this.rdoN.TabIndex = 1;
            this.rdoN.TabStop = true;
            this.rdoN.Text = "미사용";
            this.rdoN.UnCheckedColor = Color.Gray;
            this.rdoN.UnEnablecheckedColor = Color.FromArgb(117, 172, 240);
            this.rdoN.UnEnableColor = Color.LightGray;
            this.rdoN.UseVisualStyleBackColor = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("맑은 고딕", 11.25F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new Point(12, 108);
            this.labelControl4.Margin = new Padding(3, 5, 3, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(408, 80);
            this.labelControl4.TabIndex = 1269;
            this.labelControl4.Text = "※사용 시 추가 청구 금액을 수동으로 입력할 수 있습니다.\r\n  종별 가산과 횟수의 계산을 완료한 총금액을 입력해 주세요.\r\n  로그아웃 시 이 설정은 비활성화됩니다.\r\n  필요시 다시 설정해 주세요.";
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnClose.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.BtnClose.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold);
            this.BtnClose.Appearance.ForeColor = Color.Black;
            this.BtnClose.Appearance.Options.UseBackColor = true;
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.Appearance.Options.UseForeColor = true;
            this.BtnClose.Location = new Point(428, 314);
            this.BtnClose.Margin = new Padding(4, 6, 4, 6);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(89, 41);
            this.BtnClose.TabIndex = 1296;
            this.BtnClose.Text = "닫기";
            this.BtnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnSave.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            this.BtnSave.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold);
            this.BtnSave.Appearance.Options.UseBackColor = true;
            this.BtnSave.Appearance.Options.UseFont = true;
            this.BtnSave.Location = new Point(321, 314);
            this.BtnSave.Margin = new Padding(4, 6, 4, 6);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new Size(100, 41);
            this.BtnSave.TabIndex = 1295;
            this.BtnSave.Text = "저장/닫기";
            this.BtnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // CreateChargeSetting
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(530, 370);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.labelControl3);
            this.Font = new Font("맑은 고딕", 11.25F);
            this.IconOptions.ShowIcon = false;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateChargeSetting";
            this.Text = "청구 설정";
            this.Load += new EventHandler(this.CreateChargeSetting_Load);
            ((ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
