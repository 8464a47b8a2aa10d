/*
 * Lets a user choose extra details for one act record and save them. The three-argument
 * constructor stores a code and two record IDs, then loads through the settings helper, keyed by
 * this form's name and "Open", the saved text for two input sets and the comma-separated choices
 * offered for each. Each choice becomes a check box stacked in its group and is pre-checked when
 * the saved text already contains it. Saving merges each group's checked captions into that
 * group's text value and sends both, with the user ID, under "Save".
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.GALRERIA.GALRERIASetting
{
    public partial class SearchActAddInfo : XtraForm
    {
        /// <summary>
        /// Filled only when the first result table has a row.
        /// </summary>
        private string[] msrtSelect1;
        private string[] msrtSelect2;
        private string mstrCode;
        private DBINXSetting _dbSetting;

        public string ActName
        { get; set; }

        /// <summary>
        /// -1 means no record; the parameterless constructor leaves it at -1, so Save stops early.
        /// </summary>
        private int mintGalreriaDayID = -1;
        private int mintGalreriaTreatID = -1;

        /// <summary>
        /// Builds the controls and the DB helper but loads nothing; only the three-argument
        /// constructor fills the groups.
        /// </summary>
        public SearchActAddInfo()
        {
            InitializeComponent();
            _dbSetting = new DBINXSetting();
        }

        public SearchActAddInfo(string astrCode, int aintGalreriaDayId, int aintGalreriaTreatID) : this()
        {
            mstrCode = astrCode;
            mintGalreriaDayID = aintGalreriaDayId;
            mintGalreriaTreatID = aintGalreriaTreatID;
            mfnCommonOpen();
        }

        private void mfnCommonOpen()
        {

            // Clearing removes every control from each group, so the later loops over
            // Group1/Group2.Controls see only the check boxes added here.
            Group1.Controls.Clear();
            Group1.AutoScroll = true;
            Group2.Controls.Clear();
            Group2.AutoScroll = true;

            txtDirect1.Text = string.Empty;
            txtDirect2.Text = string.Empty;

            List<MySql.Data.MySqlClient.MySqlParameter> arrParam = new List<MySql.Data.MySqlClient.MySqlParameter>();
            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCode", mstrCode));
            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDayID", mintGalreriaDayID));
            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaTreatID", mintGalreriaTreatID));

            DataSet ds = _dbSetting.ExecuteDataSet(this.Name, "Open", arrParam);

            // The second table holds the saved text, and only its first row is read.
            if (ds.Tables[1].Rows.Count > 0)
            {
                txtDirect1.Text = ds.Tables[1].Rows[0]["ActAdd1"].ToString();
                txtDirect2.Text = ds.Tables[1].Rows[0]["ActAdd2"].ToString();
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Split keeps empty pieces, so "A,,B" yields a blank entry; because any string
                // contains "", that blank box always starts checked.
                msrtSelect1 = ds.Tables[0].Rows[0]["Option1"].ToString().Split(',');
                msrtSelect2 = ds.Tables[0].Rows[0]["Option2"].ToString().Split(',');
                int intTop = 10;
                foreach (string str in msrtSelect1)
                {
                    CheckEdit cEdit = new CheckEdit()
                    {
                        Text = str.Trim(),
                        Location = new Point(10, intTop),
                        AutoSize = true,
                    };

                    cEdit.Font = new Font("맑은 고딕", 11F, FontStyle.Regular);

                    // This is a substring test on the untrimmed piece: saved text "AB" also checks
                    // option "A".
                    if (txtDirect1.Text.Contains(str) == true)
                    {
                        cEdit.Font = new Font(cEdit.Font, FontStyle.Bold);
                        cEdit.Checked = true;
                    }

                    Group1.Controls.Add(cEdit);
                    // This stacks the boxes downward; with a box height of 19, the tops are 10, 34
                    // and 58.
                    intTop += cEdit.Height + 5;

                }

                intTop = 10;
                foreach (string str in msrtSelect2)
                {
                    CheckEdit cEdit = new CheckEdit()
                    {
                        Text = str.Trim(),
                        Location = new Point(10, intTop),
                        AutoSize = true,
                    };

                    cEdit.Font = new Font("맑은 고딕", 11F, FontStyle.Regular);

                    if (txtDirect2.Text.Contains(str))
                    {
                        cEdit.Font = new Font(cEdit.Font, FontStyle.Bold);
                        cEdit.Checked = true;
                    }

                    Group2.Controls.Add(cEdit);
                    intTop += cEdit.Height + 5;

                }
            }
        }

        /// <summary>
        /// Opens the editor for this code modally and disposes it when it returns.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (CreateActAddInfo frm = new CreateActAddInfo(mstrCode))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the day ID is checked before anything is sent.
            if (mintGalreriaDayID < 0)
            {
                garsaVikMessageBox.Show("행위 추가 정보를 저장 할 보험 내역을 다시 선택 해주세요.");
                return;
            }

            List<MySql.Data.MySqlClient.MySqlParameter> arrParam = new List<MySql.Data.MySqlClient.MySqlParameter>();
            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCode", mstrCode));
            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaDayID", mintGalreriaDayID));
            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGalreriaTreatID", mintGalreriaTreatID));
            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));
            // Starts from the typed text and appends each checked caption not already found in it.
            // For example, text "A" with A and B checked gives "A,B", and empty text with B
            // checked gives "B".
            string Option1 = txtDirect1.Text;
            foreach (Control ctr in Group1.Controls)
            {
                if (ctr is CheckEdit)
                {
                    CheckEdit cbo = (CheckEdit)ctr;

                    if (cbo.Checked == true && Option1.Contains(cbo.Text) == false)
                    {
                        Option1 += (string.IsNullOrEmpty(Option1) ? "" : ",") + cbo.Text;
                    }
                }
            }

            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iOption1", Option1));

            // The same variable is reused to build the second group's value.
            Option1 = string.Empty;

            Option1 = txtDirect2.Text;
            foreach (Control ctr in Group2.Controls)
            {
                if (ctr is CheckEdit)
                {
                    CheckEdit cbo = (CheckEdit)ctr;

                    if (cbo.Checked == true && Option1.Contains(cbo.Text) == false)
                    {
                        Option1 += (string.IsNullOrEmpty(Option1) ? "" : ",") + cbo.Text;
                    }
                }
            }

            arrParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iOption2", Option1));
            // Both merged strings and the user ID are sent in a single call.
            int i = _dbSetting.ExecuteNonQuery(this.Name, "Save", arrParam);

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            // Disposing right after closing means this instance cannot be shown again.
            this.Dispose();
        }

        private void SearchActAddInfo_Load(object sender, EventArgs e)
        {
            // Swaps the placeholder word for ActName, so ActName must be set before the form
            // loads; a null ActName simply removes the word.
            lblAct.Text = lblAct.Text.Replace("행위명칭", ActName);
        }
    }
}
