/*
 * Records one shared CRM result for every entry in CrmAutoList, which the caller must set before
 * the form is shown, since the Shown handler reads its Count. The constructor's confirm flag is
 * written into two labels and later saved as "Y" or "N". When shown, the form fills the staff
 * combo and sets its title. Save builds one nine-parameter array per entry and sends them all in a
 * single ExecuteNonQuery call keyed by the form Name and "A". The three buttons then decide the
 * DialogResult the caller receives.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using iProCloud.iProControl;
using iProCloud.Model;
using Message = welroRen.VariableMgr.Message;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using welroRen.Control;
using iProCloud.DBService;

namespace iProCloud.CRM
{
    public class CreateCrmResult : XtraForm
    {
        public List<CrmAutoQuery> CrmAutoList { get; set; }
        private bool Confirm = false;

        DBCRMSetting _CRM;

        private IContainer components = null;
        private PanelControl pnlResult;
        private ucCombo cboDoc;
        private MemoEdit memResult;
        private LabelControl labelControl1;
        private LabelControl labelControl9;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private SimpleButton btnClose;
        private SimpleButton btnSC;
        private SimpleButton btnSave;

        public CreateCrmResult(bool confirm)
        {
            InitializeComponent();

            _CRM = new DBCRMSetting();

            this.Confirm = confirm;
            this.labelControl3.Text = String.Format("확인여부 : {0}", this.Confirm ? "확인" : "미확인");
            this.labelControl4.Text = String.Format("확인수단 : {0}", this.Confirm ? "확인" : "미확인");
        }

        private void FillCombo()
        {
            DataTable dt = _CRM.ExecuteData("CrmUser", "D", null);

            this.cboDoc.DTComboBind(dt, "Code", "CodeName");
            // Caps the dropdown at 8 visible rows, so 5 staff rows show 5 and 12 rows show 8.
            this.cboDoc.DorpDownRows = dt.Rows.Count < 8 ? dt.Rows.Count : 8; 
        }

        private void Save()
        {
            // With no entries, nothing is saved and no message is shown.
            if (this.CrmAutoList.Count < 1)
                return;

            ArrayList arrAl = new ArrayList();

            foreach (var crm in this.CrmAutoList)
            {
                MySqlParameter[] param = new MySqlParameter[9];
                param[0] = new MySqlParameter("@iID", crm.ID);
                // Strips dashes from the culture's short date, so a yyyy-MM-dd culture yields an
                // eight-digit string.
                param[1] = new MySqlParameter("@iWriteDate", DateTime.Now.ToShortDateString().Replace("-", ""));
                param[2] = new MySqlParameter("@iConfirmID", this.cboDoc.SearchCode);
                param[3] = new MySqlParameter("@iConfirmDate", DateTime.Now.ToShortDateString().Replace("-", ""));
                param[4] = new MySqlParameter("@iConfirm", this.Confirm ? "Y" : "N");
                param[5] = new MySqlParameter("@iResult", this.memResult.Text);
                param[6] = new MySqlParameter("@iUserID", LoginInfo.UserID);
                param[7] = new MySqlParameter("@iCrmInput", crm.CrmKey);
                param[8] = new MySqlParameter("@iCInputType", "A");

                arrAl.Add(param);
            }

            int nCnt = _CRM.ExecuteNonQuery(this.Name, "A", arrAl);

            // A negative count is treated as a failure, and Tag is then left unchanged.
            if (nCnt < 0)
            {
                iProMessageBox.Show(Message.MESSAGE_ERRSVAE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                // Tag carries the date string and the chosen staff code, joined by "/", back to
                // the caller.
                this.Tag = DateTime.Now.ToShortDateString().Replace("-", "") + "/" + this.cboDoc.SearchCode;
                iProMessageBox.Show(Message.MESSAGE_INSERT, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();

            // Marks that Save was run, so btnClose_Click returns OK instead of Cancel.
            this.btnSave.Tag = "A";
        }

        private void btnSC_Click(object sender, EventArgs e)
        {
            Save();

            // Setting DialogResult closes the modal form right after saving.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = this.btnSave.Tag == null ? DialogResult.Cancel : DialogResult.OK;
        }

        private void CreateCrmResult_Shown(object sender, EventArgs e)
        {
            this.FillCombo();
            // A single entry puts its name and chart ID in the title, and several entries append
            // the count instead.
            if (this.CrmAutoList.Count == 1) {
                this.Text = "리콜 (" + this.CrmAutoList[0].Name + "/" + this.CrmAutoList[0].ChartID+")";
            }
            else if (this.CrmAutoList.Count > 1)
            {
                this.Text += " (선택 " + this.CrmAutoList.Count.ToString() + "명)";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the panel and controls, and wires the three click handlers and the Shown
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlResult = new PanelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.memResult = new MemoEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.cboDoc = new ucCombo();
            this.btnClose = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnSC = new SimpleButton();
            ((ISupportInitialize)this.pnlResult).BeginInit();
            this.pnlResult.SuspendLayout();
            ((ISupportInitialize)this.memResult.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.btnClose);
            this.pnlResult.Controls.Add(this.btnSC);
            this.pnlResult.Controls.Add(this.btnSave);
            this.pnlResult.Controls.Add(this.labelControl4);
            this.pnlResult.Controls.Add(this.labelControl3);
            this.pnlResult.Controls.Add(this.labelControl2);
            this.pnlResult.Controls.Add(this.cboDoc);
            this.pnlResult.Controls.Add(this.memResult);
            this.pnlResult.Controls.Add(this.labelControl1);
            this.pnlResult.Controls.Add(this.labelControl9);
            this.pnlResult.Dock = DockStyle.Fill;
            this.pnlResult.Location = new Point(0, 0);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new Size(383, 235);
            this.pnlResult.TabIndex = 348;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = Color.Blue;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new Point(36, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(118, 20);
            this.labelControl4.TabIndex = 1247;
            this.labelControl4.Text = "확인여부 : 미확인";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = Color.Blue;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new Point(36, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(118, 20);
            this.labelControl3.TabIndex = 1246;
            this.labelControl3.Text = "확인여부 : 미확인";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new Point(10, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(349, 20);
            this.labelControl2.TabIndex = 1245;
            this.labelControl2.Text = "선택한 모든 항목의 확인 여부와 수단을 변경합니다.";
            // 
            // memResult
            // 
            this.memResult.Location = new Point(90, 119);
            this.memResult.Name = "memResult";
            this.memResult.Size = new Size(269, 50);
            this.memResult.TabIndex = 1235;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new Point(36, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(45, 20);
            this.labelControl1.TabIndex = 1234;
            this.labelControl1.Text = "담당자";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = Color.Black;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new Point(16, 120);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(63, 20);
            this.labelControl9.TabIndex = 1232;
            this.labelControl9.Text = "CRM메모";
            // 
            // cboDoc
            // 
            this.cboDoc.AllowMouseWheel = true;
            this.cboDoc.AutoSize = true;
            this.cboDoc.BackColor = SystemColors.Control;
            this.cboDoc.ComboFont = new Font("맑은 고딕", 11.25F);
            this.cboDoc.ComboTextEdit = false;
            this.cboDoc.ComboWith = 217;
            this.cboDoc.DorpDownRows = 7;
            this.cboDoc.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboDoc.Location = new Point(90, 86);
            this.cboDoc.Margin = new Padding(4, 5, 4, 5);
            this.cboDoc.Name = "cboDoc";
            this.cboDoc.PopupWidth = -1;
            this.cboDoc.SearchBgColor = Color.White;
            this.cboDoc.SearchCode = "";
            this.cboDoc.SearchForeColor = Color.Black;
            this.cboDoc.SearchIndex = 0;
            this.cboDoc.SearchName = "";
            this.cboDoc.Size = new Size(120, 25);
            this.cboDoc.TabIndex = 1244;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Appearance.BackColor = Color.FromArgb(214, 219, 233);
            this.btnClose.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnClose.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = BorderStyles.HotFlat;
            this.btnClose.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.btnClose.Location = new Point(310, 181);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 43);
            this.btnClose.TabIndex = 1249;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnSave.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = BorderStyles.HotFlat;
            this.btnSave.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.btnSave.Location = new Point(123, 181);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 43);
            this.btnSave.TabIndex = 1250;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnSC
            // 
            this.btnSC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSC.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            this.btnSC.Appearance.BorderColor = Color.LightSteelBlue;
            this.btnSC.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Bold);
            this.btnSC.Appearance.ForeColor = Color.White;
            this.btnSC.Appearance.Options.UseBackColor = true;
            this.btnSC.Appearance.Options.UseBorderColor = true;
            this.btnSC.Appearance.Options.UseFont = true;
            this.btnSC.Appearance.Options.UseForeColor = true;
            this.btnSC.ButtonStyle = BorderStyles.HotFlat;
            this.btnSC.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.btnSC.Location = new Point(214, 181);
            this.btnSC.Name = "btnSC";
            this.btnSC.Size = new Size(90, 43);
            this.btnSC.TabIndex = 1250;
            this.btnSC.Text = "저장/닫기";
            this.btnSC.Click += new EventHandler(this.btnSC_Click);
            // 
            // CreateCrmResult
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(383, 235);
            this.Controls.Add(this.pnlResult);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCrmResult";
            this.Text = "CRM 확인 여부";
            this.Shown += new EventHandler(this.CreateCrmResult_Shown);
            ((ISupportInitialize)this.pnlResult).EndInit();
            this.pnlResult.ResumeLayout(false);
            this.pnlResult.PerformLayout();
            ((ISupportInitialize)this.memResult.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
