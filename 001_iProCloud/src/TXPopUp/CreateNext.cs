/*
 * Hosts a ucNext control in a fixed dialog. When the form is shown, it passes the caller's
 * treatment date, patient, doctor and default-setting flag into the control. If MasterKey is
 * positive, it also builds a TXChart from the memo, next info and tooth values and passes it
 * through DisaplaySave before calling Open. All properties must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Model;
namespace iProCloud.TXPopUp
{
    public class CreateNext : DevExpress.XtraEditors.XtraForm
    {
        private iProControl.TxControl.ucNext ucNext1;
        private iProControl.ComControl.IButton btnClose;
        private System.ComponentModel.IContainer components = null;

        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }
        public string NurseID { get; set; }
        public string TreatDate { get; set; }
        public int MasterKey { get; set; }
        public string TxMemo { get; set; }
        public string NextInfo { get; set; }
        public string Tooth { get; set; }
        // 화면이 나타나면서 이전 next내용을 사용할지 여부
        public bool UseDefaultSetting { get; set; }
        // 콜데스크에서 호출된 화면인지 체크
        public bool CallDesk { set { ucNext1.CallDesk = value; } }

        public CreateNext()
        {
            InitializeComponent();
        }

        private void CreateNext_Shown(object sender, EventArgs e)
        {
            ucNext1.TreatDate = TreatDate;
            ucNext1.PatientInfo = PatientInfo;
            ucNext1.DoctorID = TreatDoctor;
            ucNext1.UseDefaultSetting = UseDefaultSetting;
            // MasterKey defaults to 0, which skips building the chart entirely.
            if (MasterKey > 0){
                ucNext1.MasterKey = MasterKey;
                var temp = new TXChart();
                temp.MDate = TreatDate;
                temp.RichTextYN = "N";
                // TxMemo fills both MedicalName and TxMemo on the chart.
                temp.MedicalName = TxMemo;
                temp.TxMemo = TxMemo;
                temp.EtcMemos = NextInfo;
                temp.MasterKey = MasterKey;
                temp.Tooth = Tooth;
                temp.LastShow = "N";
                ucNext1.txChart = temp;
                ucNext1.DisaplaySave();
            }
            // Open runs on both paths, after the chart, if any, has been assigned.
            ucNext1.Open();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing returns OK, so callers cannot tell close apart from completion by the dialog
            // result.
            this.DialogResult = DialogResult.OK;
        }

        private void ucNext1_Load(object sender, EventArgs e)
        {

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
            this.btnClose = new iProControl.ComControl.IButton();
            this.ucNext1 = new iProControl.TxControl.ucNext();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Gainsboro;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Location = new Point(643, 660);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(78, 39);
            this.btnClose.TabIndex = 1201;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // ucNext1
            // 
            this.ucNext1.Dock = DockStyle.Fill;
            this.ucNext1.DoctorID = "";
            this.ucNext1.Location = new Point(0, 0);
            this.ucNext1.MasterKey = 0;
            this.ucNext1.Name = "ucNext1";
            this.ucNext1.NurseID = null;
            this.ucNext1.PatientInfo = null;
            this.ucNext1.Size = new Size(721, 670);
            this.ucNext1.TabIndex = 0;
            this.ucNext1.TreatDate = null;
            this.ucNext1.Load += new EventHandler(this.ucNext1_Load);
            // 
            // CreateNext
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(721, 700);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.ucNext1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateNext";
            this.Text = "Next입력";
            this.Shown += new EventHandler(this.CreateNext_Shown);
            this.ResumeLayout(false);
        }
    }
}
