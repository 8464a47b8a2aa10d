/*
 * A dialog that shows a small teeth chart for one treatment plan entry, marks the tooth it was
 * opened with, and sets the chart's plan status from four toggle buttons. When the save button is
 * pressed, the selected teeth are returned to the caller through Tag with an OK result. While the
 * change toggle is pressed, the chart leaves status mode so other teeth can be picked. The change
 * button then writes those teeth to the database for MasterKey, DetailKey and DetailSeq. The close
 * button returns OK only if such a write succeeded, and Cancel otherwise.
 */
using DevExpress.XtraEditors;
using iProCloud;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.TXPopUp {
    /// <summary>
    /// 이행처리팝업
    /// </summary>
    public class CreateToothDevision : DevExpress.XtraEditors.XtraForm {

        private string mstrSelectedTooth;       //선택된치아
        private string mstrSelectedPlanTooth;   //선택된치아계획
        private DBTreatPlan _dbTreatPlan;       //치료계획 컨트롤

        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        private System.Windows.Forms.CheckBox chkChange;
        private System.Windows.Forms.RadioButton rdoE;
        private System.Windows.Forms.RadioButton rdoI;
        private System.Windows.Forms.RadioButton rdoC;
        private System.Windows.Forms.RadioButton rdoB;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnChange;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returned by the close button; it stays Cancel until UpdateTooth gets a positive row
        /// count, so the caller can tell a tooth change was stored even when the dialog closes
        /// without saving.
        /// </summary>
        private DialogResult dialogResult = System.Windows.Forms.DialogResult.Cancel;
        /// <summary>
        /// 치료계획 키
        /// </summary>
        public string MasterKey { get; set; }
        /// <summary>
        /// 치료계획 상세키
        /// </summary>
        public string DetailKey { get; set; }
        /// <summary>
        /// 치료계획 순서
        /// </summary>
        public string DetailSeq { get; set; }
        /// <summary>
        /// 환자정보
        /// </summary>
        public PatientInfo PatientInfo { get; set; } = null;

        public CreateToothDevision() {
            InitializeComponent();

            // Setting this raises rdoI_CheckedChanged, which is already wired by
            // InitializeComponent, so the chart's status starts as "E" before the form is shown.
            this.rdoE.Checked = true;

            chkChange.CheckedChanged += ChkChange_CheckedChanged;
        }

        /// <summary>
        /// Pressing the toggle turns status mode off so the chart can be used to choose new teeth;
        /// releasing it turns status mode back on.
        /// </summary>
        private void ChkChange_CheckedChanged(object sender, EventArgs e) {
            ucMiniTeeth1.TreatPlanStatusMode = !chkChange.Checked;
        }

        /// <summary>
        /// The tooth string is only stored here; it is applied to the chart in the Shown handler.
        /// </summary>
        public CreateToothDevision(string selectedTooth) : this() {
            this.mstrSelectedTooth = selectedTooth;
        }

        private void CreateToothDevision_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Status mode is switched on before the selected tooth is marked.
        /// </summary>
        private void CreateToothDevision_Shown(object sender, EventArgs e) {
            ucMiniTeeth1.TreatPlanStatusMode = true;
            ucMiniTeeth1.SetSelectedPlanTeeth(mstrSelectedTooth);   //선택치아표시
        }

        /// <summary>
        /// Reads the chart's current selection into Tooth1 to Tooth4 and returns them as a
        /// four-element string array in Tag; nothing is written to the database here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            //새치아정보
            ucMiniTeeth1.GetSelectPlanTeeth();
            var selectitem = new List<string>() {
                ucMiniTeeth1.Tooth1,
                ucMiniTeeth1.Tooth2,
                ucMiniTeeth1.Tooth3,
                ucMiniTeeth1.Tooth4,
            };
            this.Tag = selectitem.ToArray();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.DialogResult = dialogResult;
        }

        /// <summary>
        /// 진행상태변경
        /// </summary>
        private void rdoI_CheckedChanged(object sender, EventArgs e) {
            // Shared by all four status buttons; each button's Tag holds its status code (I, E, B
            // or C), which is passed to the chart.
            string status = ((RadioButton)sender).Tag.ToString();
            if (!string.IsNullOrWhiteSpace(status))
                ucMiniTeeth1.TreatPlanStatus = status;
        }

        /// <summary>
        /// 치아정보변경
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e) {

            //치료계획이 없을경우 실행하지 않음.
            if (Convert.ToInt32(MasterKey) < 1)
                return;

            // Refreshes Tooth1 to Tooth4 from the chart so the check below sees the current
            // selection.
            ucMiniTeeth1.GetSelectPlanTeeth();

            // If all four tooth values are blank, a prompt is shown and nothing is written.
            if(string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth1.ToString()) &&
               string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth2.ToString()) &&
               string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth3.ToString()) &&
               string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth4.ToString())) {
                welroRen.Control.iProMessageBox.Show(
                    "치아를 선택하세요"
                    , ""
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.None
                    , MessageBoxDefaultButton.Button2
                );

                return;
            }

            UpdateTooth();
        }

        /// <summary>
        /// 치아정보변경
        /// </summary>
        private void UpdateTooth() {

            // Created on first use and then reused for later updates from the same dialog.
            if (_dbTreatPlan == null)
                _dbTreatPlan = new DBTreatPlan();

            // The three keys pick the plan row, the four tooth values come from the chart, and the
            // logged-in user is recorded.
            List<MySqlParameter> alSqlParamater = new List<MySqlParameter> {
                new MySqlParameter("@iMasterKey", MasterKey),                               // 키  
                new MySqlParameter("@iDetailKey", DetailKey),                               // 상세키  
                new MySqlParameter("@iDetailSeq", DetailSeq),                               // 치료계획 순서         
                new MySqlParameter("@iTooth1", ucMiniTeeth1.Tooth1),                        // 선택 치아 1
                new MySqlParameter("@iTooth2", ucMiniTeeth1.Tooth2),                        // 선택 치아 2
                new MySqlParameter("@iTooth3", ucMiniTeeth1.Tooth3),                        // 선택 치아 3
                new MySqlParameter("@iTooth4", ucMiniTeeth1.Tooth4),                        // 선택 치아 4
                new MySqlParameter("@iUserID", LoginInfo.UserID)                            // USER ID
            };

            // The form name and "U" are passed along with the parameters; the returned count
            // decides whether the change counts as saved.
            int iRtn = _dbTreatPlan.ExecuteNonQuery(this.Name, "U", alSqlParamater);
            // The work log entry reads PatientInfo's ID and ChartID, so the caller sets
            // PatientInfo before the dialog is used.
            if (iRtn > 0) {
                //로그저장
                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "치아 수정", 401, Convert.ToInt32(MasterKey), DetailKey + "/" + DetailSeq);

                // Unchecking raises ChkChange_CheckedChanged, which puts the chart back into
                // status mode.
                chkChange.Checked = false;
                dialogResult = System.Windows.Forms.DialogResult.OK;
            }
            
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires all four radio buttons to one shared handler, and starts the chart with empty
        /// teeth and status mode off.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateToothDevision));
            this.chkChange = new System.Windows.Forms.CheckBox();
            this.rdoB = new System.Windows.Forms.RadioButton();
            this.rdoC = new System.Windows.Forms.RadioButton();
            this.rdoI = new System.Windows.Forms.RadioButton();
            this.rdoE = new System.Windows.Forms.RadioButton();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.SuspendLayout();
            // 
            // chkChange
            // 
            this.chkChange.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkChange.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.chkChange.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.chkChange.FlatAppearance.CheckedBackColor = System.Drawing.Color.RoyalBlue;
            this.chkChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkChange.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChange.ForeColor = System.Drawing.Color.Black;
            this.chkChange.Location = new System.Drawing.Point(76, 11);
            this.chkChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChange.Name = "chkChange";
            this.chkChange.Size = new System.Drawing.Size(100, 28);
            this.chkChange.TabIndex = 1194;
            this.chkChange.Text = "치아변경";
            this.chkChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkChange.UseVisualStyleBackColor = false;
            // 
            // rdoB
            // 
            this.rdoB.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoB.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rdoB.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.rdoB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoB.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoB.ForeColor = System.Drawing.Color.Black;
            this.rdoB.Image = iProCloud.Properties.Resources.img_toggle_b;
            this.rdoB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoB.Location = new System.Drawing.Point(286, 44);
            this.rdoB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoB.Name = "rdoB";
            this.rdoB.Size = new System.Drawing.Size(95, 64);
            this.rdoB.TabIndex = 1193;
            this.rdoB.Tag = "B";
            this.rdoB.Text = "        보류";
            this.rdoB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoB.UseVisualStyleBackColor = false;
            this.rdoB.CheckedChanged += new System.EventHandler(this.rdoI_CheckedChanged);
            // 
            // rdoC
            // 
            this.rdoC.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoC.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rdoC.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.rdoC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoC.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoC.ForeColor = System.Drawing.Color.Black;
            this.rdoC.Image = iProCloud.Properties.Resources.img_toggle_c;
            this.rdoC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoC.Location = new System.Drawing.Point(389, 44);
            this.rdoC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoC.Name = "rdoC";
            this.rdoC.Size = new System.Drawing.Size(95, 64);
            this.rdoC.TabIndex = 1192;
            this.rdoC.Tag = "C";
            this.rdoC.Text = "        취소";
            this.rdoC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoC.UseVisualStyleBackColor = false;
            this.rdoC.CheckedChanged += new System.EventHandler(this.rdoI_CheckedChanged);
            // 
            // rdoI
            // 
            this.rdoI.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoI.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rdoI.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.rdoI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoI.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoI.ForeColor = System.Drawing.Color.Black;
            this.rdoI.Image = ((System.Drawing.Image)(resources.GetObject("rdoI.Image")));
            this.rdoI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoI.Location = new System.Drawing.Point(76, 44);
            this.rdoI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoI.Name = "rdoI";
            this.rdoI.Size = new System.Drawing.Size(100, 64);
            this.rdoI.TabIndex = 1191;
            this.rdoI.Tag = "I";
            this.rdoI.Text = "     진행";
            this.rdoI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoI.UseVisualStyleBackColor = false;
            this.rdoI.CheckedChanged += new System.EventHandler(this.rdoI_CheckedChanged);
            // 
            // rdoE
            // 
            this.rdoE.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoE.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rdoE.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.rdoE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoE.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoE.ForeColor = System.Drawing.Color.Black;
            this.rdoE.Image = iProCloud.Properties.Resources.img_toggle_e;
            this.rdoE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoE.Location = new System.Drawing.Point(184, 44);
            this.rdoE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoE.Name = "rdoE";
            this.rdoE.Size = new System.Drawing.Size(95, 64);
            this.rdoE.TabIndex = 1190;
            this.rdoE.Tag = "E";
            this.rdoE.Text = "        완료";
            this.rdoE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoE.UseVisualStyleBackColor = false;
            this.rdoE.CheckedChanged += new System.EventHandler(this.rdoI_CheckedChanged);
            // 
            // btnChange
            // 
            this.btnChange.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnChange.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnChange.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChange.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnChange.Appearance.Options.UseBackColor = true;
            this.btnChange.Appearance.Options.UseBorderColor = true;
            this.btnChange.Appearance.Options.UseFont = true;
            this.btnChange.Appearance.Options.UseForeColor = true;
            this.btnChange.Location = new System.Drawing.Point(182, 5);
            this.btnChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(302, 36);
            this.btnChange.TabIndex = 1210;
            this.btnChange.Text = "변경치아저장";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(454, 305);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(113, 52);
            this.btnClose.TabIndex = 1209;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Location = new System.Drawing.Point(184, 305);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(264, 52);
            this.btnSave.TabIndex = 1208;
            this.btnSave.Text = "저장/닫기";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(4, 119);
            this.ucMiniTeeth1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(567, 175);
            this.ucMiniTeeth1.TabIndex = 1189;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            // 
            // CreateToothDevision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 368);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkChange);
            this.Controls.Add(this.rdoB);
            this.Controls.Add(this.rdoC);
            this.Controls.Add(this.rdoI);
            this.Controls.Add(this.rdoE);
            this.Controls.Add(this.ucMiniTeeth1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateToothDevision";
            this.Text = "치아별이행처리";
            this.Load += new System.EventHandler(this.CreateToothDevision_Load);
            this.Shown += new System.EventHandler(this.CreateToothDevision_Shown);
            this.ResumeLayout(false);

        }

    }
}
