/*
 * A popup that lets the user choose at most one of four options (JS005 to JS008) for a group, each
 * option paired with a combo box of codes. When the form is shown, initBind fills the four combos
 * from one query and then marks the option the group already has saved. The four checkboxes share
 * one click handler, so only one of them can be checked at a time. On confirm, the checked
 * option's suffix and its combo code are saved with the group and user IDs. The form then closes,
 * and Tag holds the option name if the save changed any rows.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public class CreateBundlePopUp : XtraForm
    {
        /// <summary>
        /// Used by initBind and btnConfirm_Click, but set only by the GroupID constructor.
        /// </summary>
        private DBINXSetting _dbGALRERIA;
        private LabelControl labelControl1;
        private ICheckBox chkJS005;
        private ucCombo cboJS005;
        private ICheckBox chkJS006;
        private ucCombo cboJS006;
        private ICheckBox chkJS007;
        private ucCombo cboJS007;
        private ICheckBox chkJS008;
        private ucCombo cboJS008;
        private PanelControl plCheck;
        private SimpleButton btnConfirm;
        int grID = 0;
        private System.ComponentModel.IContainer components = null;
        public CreateBundlePopUp()
        {
            InitializeComponent();
        }
        public CreateBundlePopUp(int GroupID)
        {
            InitializeComponent();
            this._dbGALRERIA = new DBINXSetting();
            grID = GroupID;
        }
        private void initBind()
        {
            // The "Combo" call must return at least four tables, in the order JS005, JS006, JS007,
            // JS008, each with Code and CodeName columns.
            DataSet ds = _dbGALRERIA.ExecuteDataSet(this.Name, "Combo", null);
            cboJS005.DTComboBind(ds.Tables[0], "Code", "CodeName");
            cboJS006.DTComboBind(ds.Tables[1], "Code", "CodeName");
            cboJS007.DTComboBind(ds.Tables[2], "Code", "CodeName");
            cboJS008.DTComboBind(ds.Tables[3], "Code", "CodeName");

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iGID", grID)
            };

            // Only the first row is read, and its JS005 to JS008 columns hold the saved codes.
            DataRow dr = _dbGALRERIA.ExecuteData("CreateGalreriaBundleConfig", "Treat", parameters).Rows[0];
            // The order of these checks decides which option wins: a row with JS005 "A" and JS006
            // "B" marks only JS005. A DBNull column gives "" from ToString and so counts as not
            // set.
            if (dr["JS005"].ToString() != "")
            {
                chkJS005.Checked = true;
                cboJS005.DTSetComboCode(dr["JS005"].ToString());
            }
            else if (dr["JS006"].ToString() != "")
            {
                chkJS006.Checked = true;
                cboJS006.DTSetComboCode(dr["JS006"].ToString());
            }
            else if (dr["JS007"].ToString() != "")
            {
                chkJS007.Checked = true;
                cboJS007.DTSetComboCode(dr["JS007"].ToString());
            }
            else if (dr["JS008"].ToString() != "")
            {
                chkJS008.Checked = true;
                cboJS008.DTSetComboCode(dr["JS008"].ToString());
            }

        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            bool Chk = false;
            String JsName = "";
            String Code = "";
            // Every control in plCheck is cast to ICheckBox. If more than one were checked, the
            // last one in Controls order would win (JS007, JS005, JS008, JS006).
            foreach (ICheckBox chk in plCheck.Controls)
            {
                if (chk.Checked)
                {
                    Chk = true;
                    // Drops the three-character "chk" prefix, so "chkJS006" becomes "JS006". The
                    // switch below depends on this naming.
                    JsName = chk.Name.Substring(3);
                    switch (JsName)
                    {
                        case "JS005": Code = cboJS005.SearchCode; break;
                        case "JS006": Code = cboJS006.SearchCode; break;
                        case "JS007": Code = cboJS007.SearchCode; break;
                        case "JS008": Code = cboJS008.SearchCode; break;
                    }
                }
            }

            // If nothing is checked, name and code are both sent as empty strings.
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iGID", grID),
                new MySqlParameter("@iName", Chk? JsName : ""),
                new MySqlParameter("@iCode", Chk? Code : ""),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            int res = _dbGALRERIA.ExecuteNonQuery(this.Name, "Btn", parameters);
            // Tag is set only when the save reports affected rows. The form closes either way, and
            // with nothing checked Tag becomes "".
            if (res > 0)
            {
                this.Tag = JsName;
            }

            this.Close();
        }

        /// <summary>
        /// The clicked box keeps the state it had when the handler ran, and the other three are
        /// cleared. This works like radio buttons but still lets the user uncheck all four.
        /// </summary>
        private void iCheckBox1_Click(object sender, EventArgs e)
        {
            ICheckBox chk = (ICheckBox)sender;
            bool CheckYn = chk.Checked;

            chkJS005.Checked = false;
            chkJS006.Checked = false;
            chkJS007.Checked = false;
            chkJS008.Checked = false;

            chk.Checked = CheckYn;
        }

        /// <summary>
        /// Binding waits for Shown, so the parameterless constructor never reaches initBind with a
        /// null _dbGALRERIA unless the form is shown.
        /// </summary>
        private void CreateBundlePopUp_Shown(object sender, EventArgs e)
        {
            initBind();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It wires all four checkboxes to iCheckBox1_Click and the Shown
        /// event to the data load.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.plCheck = new PanelControl();
            this.chkJS007 = new ICheckBox();
            this.chkJS005 = new ICheckBox();
            this.chkJS008 = new ICheckBox();
            this.chkJS006 = new ICheckBox();
            this.cboJS008 = new ucCombo();
            this.cboJS007 = new ucCombo();
            this.cboJS006 = new ucCombo();
            this.cboJS005 = new ucCombo();
            this.btnConfirm = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.plCheck)).BeginInit();
            this.plCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new Point(14, 16);
            this.labelControl1.Margin = new Padding(16, 10, 16, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(214, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "묶음버튼의 속성을 설정 합니다.";
            // 
            // plCheck
            // 
            this.plCheck.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.plCheck.Controls.Add(this.chkJS007);
            this.plCheck.Controls.Add(this.chkJS005);
            this.plCheck.Controls.Add(this.chkJS008);
            this.plCheck.Controls.Add(this.chkJS006);
            this.plCheck.Location = new Point(14, 42);
            this.plCheck.Margin = new Padding(16, 10, 16, 10);
            this.plCheck.Name = "plCheck";
            this.plCheck.Size = new Size(174, 201);
            this.plCheck.TabIndex = 1285;
            // 
            // chkJS007
            // 
            this.chkJS007.AutoSize = true;
            this.chkJS007.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkJS007.Location = new Point(16, 110);
            this.chkJS007.Margin = new Padding(16, 10, 16, 10);
            this.chkJS007.MinimumSize = new Size(0, 28);
            this.chkJS007.Name = "chkJS007";
            this.chkJS007.Size = new Size(149, 28);
            this.chkJS007.TabIndex = 1283;
            this.chkJS007.Text = "개방병원의뢰진료";
            this.chkJS007.ToolTip = null;
            this.chkJS007.UnCheckedColor = Color.Gray;
            this.chkJS007.UseVisualStyleBackColor = true;
            this.chkJS007.Click += new EventHandler(this.iCheckBox1_Click);
            // 
            // chkJS005
            // 
            this.chkJS005.AutoSize = true;
            this.chkJS005.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkJS005.Location = new Point(16, 14);
            this.chkJS005.Margin = new Padding(16, 10, 16, 10);
            this.chkJS005.MinimumSize = new Size(0, 28);
            this.chkJS005.Name = "chkJS005";
            this.chkJS005.Size = new Size(119, 28);
            this.chkJS005.TabIndex = 1283;
            this.chkJS005.Text = "검체검사위탁";
            this.chkJS005.ToolTip = null;
            this.chkJS005.UnCheckedColor = Color.Gray;
            this.chkJS005.UseVisualStyleBackColor = true;
            this.chkJS005.Click += new EventHandler(this.iCheckBox1_Click);
            // 
            // chkJS008
            // 
            this.chkJS008.AutoSize = true;
            this.chkJS008.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkJS008.Location = new Point(16, 158);
            this.chkJS008.Margin = new Padding(16, 10, 16, 10);
            this.chkJS008.MinimumSize = new Size(0, 28);
            this.chkJS008.Name = "chkJS008";
            this.chkJS008.Size = new Size(119, 28);
            this.chkJS008.TabIndex = 1283;
            this.chkJS008.Text = "시설공동이용";
            this.chkJS008.ToolTip = null;
            this.chkJS008.UnCheckedColor = Color.Gray;
            this.chkJS008.UseVisualStyleBackColor = true;
            this.chkJS008.Click += new EventHandler(this.iCheckBox1_Click);
            // 
            // chkJS006
            // 
            this.chkJS006.AutoSize = true;
            this.chkJS006.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkJS006.Location = new Point(16, 62);
            this.chkJS006.Margin = new Padding(16, 10, 16, 10);
            this.chkJS006.MinimumSize = new Size(0, 28);
            this.chkJS006.Name = "chkJS006";
            this.chkJS006.Size = new Size(89, 28);
            this.chkJS006.TabIndex = 1283;
            this.chkJS006.Text = "위탁진료";
            this.chkJS006.ToolTip = null;
            this.chkJS006.UnCheckedColor = Color.Gray;
            this.chkJS006.UseVisualStyleBackColor = true;
            this.chkJS006.Click += new EventHandler(this.iCheckBox1_Click);
            // 
            // cboJS008
            // 
            this.cboJS008.AllowMouseWheel = true;
            this.cboJS008.AutoSize = true;
            this.cboJS008.BackColor = SystemColors.Control;
            this.cboJS008.ComboFont = new Font("맑은 고딕", 11.25F);
            this.cboJS008.ComboTextEdit = false;
            this.cboJS008.ComboWith = 217;
            this.cboJS008.DorpDownRows = 7;
            this.cboJS008.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboJS008.Location = new Point(188, 203);
            this.cboJS008.Margin = new Padding(20, 10, 20, 10);
            this.cboJS008.MinimumSize = new Size(0, 28);
            this.cboJS008.Name = "cboJS008";
            this.cboJS008.PopupWidth = -1;
            this.cboJS008.SearchBgColor = Color.White;
            this.cboJS008.SearchCode = "";
            this.cboJS008.SearchForeColor = Color.Black;
            this.cboJS008.SearchIndex = 0;
            this.cboJS008.SearchName = "";
            this.cboJS008.Size = new Size(129, 28);
            this.cboJS008.TabIndex = 1284;
            // 
            // cboJS007
            // 
            this.cboJS007.AllowMouseWheel = true;
            this.cboJS007.AutoSize = true;
            this.cboJS007.BackColor = SystemColors.Control;
            this.cboJS007.ComboFont = new Font("맑은 고딕", 11.25F);
            this.cboJS007.ComboTextEdit = false;
            this.cboJS007.ComboWith = 217;
            this.cboJS007.DorpDownRows = 7;
            this.cboJS007.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboJS007.Location = new Point(188, 152);
            this.cboJS007.Margin = new Padding(20, 10, 20, 10);
            this.cboJS007.MinimumSize = new Size(0, 28);
            this.cboJS007.Name = "cboJS007";
            this.cboJS007.PopupWidth = -1;
            this.cboJS007.SearchBgColor = Color.White;
            this.cboJS007.SearchCode = "";
            this.cboJS007.SearchForeColor = Color.Black;
            this.cboJS007.SearchIndex = 0;
            this.cboJS007.SearchName = "";
            this.cboJS007.Size = new Size(129, 28);
            this.cboJS007.TabIndex = 1284;
            // 
            // cboJS006
            // 
            this.cboJS006.AllowMouseWheel = true;
            this.cboJS006.AutoSize = true;
            this.cboJS006.BackColor = SystemColors.Control;
            this.cboJS006.ComboFont = new Font("맑은 고딕", 11.25F);
            this.cboJS006.ComboTextEdit = false;
            this.cboJS006.ComboWith = 217;
            this.cboJS006.DorpDownRows = 7;
            this.cboJS006.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboJS006.Location = new Point(188, 104);
            this.cboJS006.Margin = new Padding(20, 10, 20, 10);
            this.cboJS006.MinimumSize = new Size(0, 28);
            this.cboJS006.Name = "cboJS006";
            this.cboJS006.PopupWidth = -1;
            this.cboJS006.SearchBgColor = Color.White;
            this.cboJS006.SearchCode = "";
            this.cboJS006.SearchForeColor = Color.Black;
            this.cboJS006.SearchIndex = 0;
            this.cboJS006.SearchName = "";
            this.cboJS006.Size = new Size(129, 28);
            this.cboJS006.TabIndex = 1284;
            // 
            // cboJS005
            // 
            this.cboJS005.AllowMouseWheel = true;
            this.cboJS005.AutoSize = true;
            this.cboJS005.BackColor = SystemColors.Control;
            this.cboJS005.ComboFont = new Font("맑은 고딕", 11.25F);
            this.cboJS005.ComboTextEdit = false;
            this.cboJS005.ComboWith = 217;
            this.cboJS005.DorpDownRows = 7;
            this.cboJS005.Font = new Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboJS005.Location = new Point(188, 56);
            this.cboJS005.Margin = new Padding(20, 10, 20, 10);
            this.cboJS005.MinimumSize = new Size(0, 28);
            this.cboJS005.Name = "cboJS005";
            this.cboJS005.PopupWidth = -1;
            this.cboJS005.SearchBgColor = Color.White;
            this.cboJS005.SearchCode = "";
            this.cboJS005.SearchForeColor = Color.Black;
            this.cboJS005.SearchIndex = 0;
            this.cboJS005.SearchName = "";
            this.cboJS005.Size = new Size(129, 28);
            this.cboJS005.TabIndex = 1284;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnConfirm.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            this.btnConfirm.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Location = new Point(188, 256);
            this.btnConfirm.Margin = new Padding(20, 15, 20, 15);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(129, 60);
            this.btnConfirm.TabIndex = 1286;
            this.btnConfirm.Text = "확인";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // CreateBundlePopUp
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(330, 327);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.plCheck);
            this.Controls.Add(this.cboJS008);
            this.Controls.Add(this.cboJS007);
            this.Controls.Add(this.cboJS006);
            this.Controls.Add(this.cboJS005);
            this.Controls.Add(this.labelControl1);
            this.Font = new Font("맑은 고딕", 5F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new Padding(16, 10, 16, 10);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateBundlePopUp";
            this.Text = "묶음버튼 속성 설정";
            this.Shown += new EventHandler(this.CreateBundlePopUp_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.plCheck)).EndInit();
            this.plCheck.ResumeLayout(false);
            this.plCheck.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
