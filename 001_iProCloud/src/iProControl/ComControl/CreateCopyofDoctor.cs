/*
 * A dialog for choosing a source doctor and a target doctor under one treatment-kind code, used
 * before copying the source's settings onto the target. On load, the source combo is set up and
 * preselected. Each source selection refills the target list from the database. On confirmation,
 * the pair is handed back to the caller as the string "source/target" in Tag, with DialogResult
 * set to OK.
 */
using DevExpress.XtraEditors;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.ComControl
{
    public class CreateCopyofDoctor : XtraForm
    {
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl lblTitle;
        private SimpleButton btnCopy;
        private SimpleButton btnCopyClose;
        private SimpleButton btnCancel;
        private ucCheckCombo cboToDoctor;
        private ucDefaultDoctorCombo ucDefaultDoctorCombo1;
        private ICheckBox chkRetire;
        private LabelControl labelControl3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Treatment-kind code. It is passed both to the source combo and to the target query, and
        /// defaults to "0010" unless the constructor receives a non-blank value.
        /// </summary>
        string TreatKinnd = "0010";
        string sourceDoctor = "";
        public CreateCopyofDoctor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Blank or whitespace arguments keep the field defaults, so new CreateCopyofDoctor("", "")
        /// behaves like the parameterless constructor.
        /// </summary>
        public CreateCopyofDoctor(string doctorID, string treatKind = "")
            : this()
        {
            if (!string.IsNullOrWhiteSpace(doctorID))
                sourceDoctor = doctorID;

            if (!string.IsNullOrWhiteSpace(treatKind))
                TreatKinnd = treatKind;
        }

        public delegate void dgReceiveDoctors(string source, string destination);
        public event dgReceiveDoctors OnReceiveDoctor;

        public bool UseDefault { get; set; }

        /// <summary>
        /// TreatKinnd is set before BindData so the source list is loaded for the right code. The
        /// handler is subscribed before DTSetComboDoctor, so a selection made there can reach it.
        /// </summary>
        private void CreateCopyofDoctor_Load(object sender, EventArgs e)
        {
            ucDefaultDoctorCombo1.ShowSetting = false;
            ucDefaultDoctorCombo1.TreatKinnd = TreatKinnd;
            ucDefaultDoctorCombo1.BindData();
            ucDefaultDoctorCombo1.DTComboSelectedValue += new ucDefaultDoctorCombo.ComboBoxEventHandler(UcDefaultDoctorCombo1_DTComboSelectedValue);
            ucDefaultDoctorCombo1.DTSetComboDoctor(sourceDoctor);
        }

        /// <summary>
        /// Rebuilds the target list for the doctor now selected as source; the previous contents
        /// are cleared first.
        /// </summary>
        private void UcDefaultDoctorCombo1_DTComboSelectedValue(object sender, ucDefaultDoctorCombo.ComboBoxEventArgs e)
        {
            // Candidates are valid doctors with Gubun 0 that have a non-default setting row for
            // the code, excluding the source itself. When the source has such a row, the UNION
            // adds a 'Default' entry with Seq 0, so it sorts ahead of the name-ordered doctors
            // numbered from 1.
            string sSQL = @"Select a.DoctorID, b.Name , Row_Number() Over(Order By b.Name) Seq FROM Txsetting a, Doctor b
                 WHERE a.DoctorID = b.DoctorID  AND a.Code = @treatKind AND a.DefaultSetUse <> 'Y' AND b.DoctorID <> @doctorID AND b.Valid = 'Y' AND b.Gubun = 0  
                 AND (WorkFlag = '1'
                   OR (WorkFlag = '0' AND CASE WHEN ifnull(RetireDate, '') = '' THEN DATE_FORMAT(NOW(),'%Y%m%d') ELSE RetireDate END >= NOW())) 
UNION ALL SELECT 'Default' , '기본의사', 0   From Txsetting WHERE DoctorID = @doctorID AND Code = @treatKind AND DefaultSetUse <> 'Y'  
                 ORDER BY Seq;  ";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@treatKind", TreatKinnd));
            parameters.Add(new MySqlParameter("@doctorID", ucDefaultDoctorCombo1.DoctorID));

            DataTable dt = Util.Sql.ExecuteData(sSQL, parameters);
            cboToDoctor.DTComboClear();
            // Copies only DoctorID and Name into the Code/CodeName columns bound below; Seq is
            // used only for ordering and is dropped.
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("Code");
            dt2.Columns.Add("CodeName");

            foreach (DataRow _dr in dt.Rows)
            {
                DataRow dr2 = dt2.NewRow();
                dr2["Code"] = _dr["DoctorID"];
                dr2["CodeName"] = _dr["Name"];
                dt2.Rows.Add(dr2);
            }
            cboToDoctor.DTComboBind(dt2, "Code", "CodeName");

        }
        /// <summary>
        /// Returns without result if no target is chosen or the user cancels the overwrite warning.
        /// </summary>
        void mfnSave()
        {
            if (string.IsNullOrWhiteSpace(cboToDoctor.DTSelectedValue()))
            {
                iProMessageBox.Show("대상 의사를 선택하세요.");
                return;
            }

            if (iProMessageBox.Show("대상의사의 이전 설정 데이터는 삭제됩니다.\n정말 복사하시겠습니까?", "경고", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;


            // Source is taken from SearchCode, not DoctorID; for example, source D01 and target
            // D02 give Tag "D01/D02".
            base.Tag = ucDefaultDoctorCombo1.SearchCode + "/" + cboToDoctor.DTSelectedValue();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            mfnSave();
        }

        private void btnCopyClose_Click(object sender, EventArgs e)
        {
            // Close runs even when mfnSave stopped early, so the form can close with DialogResult
            // still unset.
            mfnSave();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebinds the source list with or without retired doctors according to the checkbox.
        /// </summary>
        private void chkRetire_CheckedChanged(object sender, EventArgs e)
        {
            ucDefaultDoctorCombo1.IncludeRetire = chkRetire.Checked;
            ucDefaultDoctorCombo1.BindData();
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
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.lblTitle = new LabelControl();
            this.btnCancel = new SimpleButton();
            this.btnCopyClose = new SimpleButton();
            this.btnCopy = new SimpleButton();
            this.labelControl3 = new LabelControl();
            this.chkRetire = new ICheckBox();
            this.ucDefaultDoctorCombo1 = new ucDefaultDoctorCombo();
            this.cboToDoctor = new ucCheckCombo();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = Color.FromArgb(16, 44, 77);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new Point(13, 22);
            this.labelControl1.Margin = new Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(65, 20);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "원천 의사";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = Color.FromArgb(16, 44, 77);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new Point(13, 65);
            this.labelControl2.Margin = new Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(65, 20);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "대상 의사";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.ForeColor = Color.FromArgb(16, 44, 77);
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new Point(13, 98);
            this.lblTitle.Margin = new Padding(3, 4, 3, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(313, 20);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "원천 의사의 설정을 대상 의사에게 복사합니다.";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnCancel.Appearance.BorderColor = Color.FromArgb(66, 94, 128);
            this.btnCancel.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Location = new Point(246, 160);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 58);
            this.btnCancel.TabIndex = 1209;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnCopyClose
            // 
            this.btnCopyClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCopyClose.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            this.btnCopyClose.Appearance.BorderColor = Color.FromArgb(66, 94, 128);
            this.btnCopyClose.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.btnCopyClose.Appearance.ForeColor = Color.White;
            this.btnCopyClose.Appearance.Options.UseBackColor = true;
            this.btnCopyClose.Appearance.Options.UseBorderColor = true;
            this.btnCopyClose.Appearance.Options.UseFont = true;
            this.btnCopyClose.Appearance.Options.UseForeColor = true;
            this.btnCopyClose.Location = new Point(143, 160);
            this.btnCopyClose.Margin = new Padding(3, 4, 3, 4);
            this.btnCopyClose.Name = "btnCopyClose";
            this.btnCopyClose.Size = new Size(99, 58);
            this.btnCopyClose.TabIndex = 23;
            this.btnCopyClose.Text = "복사&&닫기";
            this.btnCopyClose.Click += new EventHandler(this.btnCopyClose_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCopy.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnCopy.Appearance.BorderColor = Color.FromArgb(66, 94, 128);
            this.btnCopy.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.btnCopy.Appearance.ForeColor = Color.White;
            this.btnCopy.Appearance.Options.UseBackColor = true;
            this.btnCopy.Appearance.Options.UseBorderColor = true;
            this.btnCopy.Appearance.Options.UseFont = true;
            this.btnCopy.Appearance.Options.UseForeColor = true;
            this.btnCopy.Location = new Point(40, 160);
            this.btnCopy.Margin = new Padding(3, 4, 3, 4);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(99, 58);
            this.btnCopy.TabIndex = 22;
            this.btnCopy.Text = "복사";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new Point(13, 124);
            this.labelControl3.Margin = new Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(303, 20);
            this.labelControl3.TabIndex = 1213;
            this.labelControl3.Text = "대상 의사의 기존 설정은 복구할 수 없습니다.";
            // 
            // chkRetire
            // 
            this.chkRetire.AutoSize = true;
            this.chkRetire.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkRetire.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.chkRetire.ForeColor = Color.Black;
            this.chkRetire.Location = new Point(239, 22);
            this.chkRetire.Margin = new Padding(3, 4, 3, 4);
            this.chkRetire.MinimumSize = new Size(0, 21);
            this.chkRetire.Name = "chkRetire";
            this.chkRetire.Size = new Size(99, 21);
            this.chkRetire.TabIndex = 1212;
            this.chkRetire.Text = "퇴직의사포함";
            this.chkRetire.ToolTip = null;
            this.chkRetire.UnCheckedColor = Color.Gray;
            this.chkRetire.UseVisualStyleBackColor = true;
            this.chkRetire.CheckedChanged += new EventHandler(this.chkRetire_CheckedChanged);
            // 
            // ucDefaultDoctorCombo1
            // 
            this.ucDefaultDoctorCombo1.AutoSize = true;
            this.ucDefaultDoctorCombo1.DoctorID = "";
            this.ucDefaultDoctorCombo1.IncludeRetire = false;
            this.ucDefaultDoctorCombo1.Location = new Point(84, 19);
            this.ucDefaultDoctorCombo1.Margin = new Padding(3, 4, 3, 4);
            this.ucDefaultDoctorCombo1.Name = "ucDefaultDoctorCombo1";
            this.ucDefaultDoctorCombo1.SearchCode = "";
            this.ucDefaultDoctorCombo1.SearchName = "";
            this.ucDefaultDoctorCombo1.ShowSetting = true;
            this.ucDefaultDoctorCombo1.Size = new Size(149, 32);
            this.ucDefaultDoctorCombo1.TabIndex = 1211;
            this.ucDefaultDoctorCombo1.TreatKinnd = "0010";
            // 
            // cboToDoctor
            // 
            this.cboToDoctor.ComboFont = new Font("맑은 고딕", 11.25F);
            this.cboToDoctor.Location = new Point(84, 62);
            this.cboToDoctor.Margin = new Padding(3, 5, 3, 5);
            this.cboToDoctor.Name = "cboToDoctor";
            this.cboToDoctor.Size = new Size(147, 28);
            this.cboToDoctor.TabIndex = 1210;
            // 
            // CreateCopyofDoctor
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(351, 224);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.chkRetire);
            this.Controls.Add(this.ucDefaultDoctorCombo1);
            this.Controls.Add(this.cboToDoctor);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCopyClose);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCopyofDoctor";
            this.Text = "의사별 복사";
            this.Load += new EventHandler(this.CreateCopyofDoctor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
