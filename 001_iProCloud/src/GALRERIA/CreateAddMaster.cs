/*
 * Collects a code, name, apply date, two prices and four classification picks, and saves them as
 * one record through a stored routine. On Shown, the form first adjusts its controls by the
 * working tag, then loads four code lists in one batched query, then sets focus. Each clause row
 * carries a code kind in the clause combo's Tag, and that kind drives reloading of the item list.
 * OK validates the fields and saves, and it closes with DialogResult.OK only when the save reports
 * affected rows. Enter in the name box, or in the code box in non-add mode, runs a count query
 * that warns when the code already exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen.Control;
using iProCloud.Model;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using iProCloud.iProControl;
using DevExpress.XtraEditors;
using iProCloud.iProControl.ComControl;

namespace iProCloud.GALRERIA
{
    public partial class CreateAddMaster : XtraForm
    {
        /// <summary>
        /// Database helper used by FunctionSave to run the save routine; every constructor path
        /// creates its own instance.
        /// </summary>
        private DBINXSetting _dbGalreriaSetting;

        public CreateAddMaster()
        {
            InitializeComponent();

            _dbGalreriaSetting = new DBINXSetting();
        }

        /// <summary>
        /// Set by the constructors; substring checks for "Medicine" and "Time" choose the medicine
        /// or material branch in layout, combo defaults, saving and the duplicate search.
        /// </summary>
        string mstrWorkingTag = "";
        string mstrCode = "";
        string mstrName = "";
        string mstrDate = "";
        string mstrCheckNum = "";
        /// <summary>
        /// When true, pay division is fixed and disabled, clause and code division get defaults,
        /// focus starts on the code box, and Enter in the code box runs the duplicate check.
        /// </summary>
        bool mbolNonAdd = false;

        /// <summary>
        /// Set by FunctionSave when the routine reports no affected rows; cmdOkButton_Click reads
        /// it right after saving to decide whether to close.
        /// </summary>
        bool mbolErr = false;

        #region 기본기능

        /// <summary>
        /// The date defaults to today's short date string; FunctionSave later strips its hyphens,
        /// so a date shown as yyyy-MM-dd is sent as yyyyMMdd.
        /// </summary>
        public CreateAddMaster(string astrTitle, string strWorkingTag)
            : this()
        {
            this.Text = astrTitle + " 추가";
            mstrWorkingTag = strWorkingTag;
            mstrCheckNum = "1";
            DteDate.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Does not set the date here; mfnOrderControl sets it on Shown when the tag lacks "Time".
        /// Enter moves focus on from each of the four text boxes.
        /// </summary>
        public CreateAddMaster(string astrTitle, string strWorkingTag, bool bolNonAdd)
            : this()
        {
            this.Text = astrTitle + " 추가";
            mstrWorkingTag = strWorkingTag;
            mstrCheckNum = "1";
            mbolNonAdd = bolNonAdd;

            if (mstrWorkingTag.Contains("Medicine"))
                txtCode.ToolTip = "심평원에 등록되어 있는 비급여 약인 경우 코드를 입력 해 주세요.";
            else
                txtCode.ToolTip = "심평원에 등록되어 있는 비급여 재료인 경우 코드를 입력 해 주세요.";

            txtCode.EnterMoveNextControl = true;
            txtName.EnterMoveNextControl = true;           
            txtPrice.EnterMoveNextControl = true;
            txtMaxPrice.EnterMoveNextControl = true;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so it repeats InitializeComponent and
        /// the helper creation itself; with tag "ActTime" the price box becomes read-only.
        /// </summary>
        public CreateAddMaster(string astrTitle, string strWorkingTag, string strCode, string strName     )
        {
            InitializeComponent();

            _dbGalreriaSetting = new DBINXSetting();

            this.Text = astrTitle + " 시점 추가";
            mstrWorkingTag = strWorkingTag;
            mstrCode = strCode;
            mstrName = strName;
            mstrCheckNum = "1";
            DteDate.Text = DateTime.Now.ToShortDateString();

            if (strWorkingTag.Equals("ActTime"))
            {
                txtPrice.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// The four SELECTs return four tables in order: code division, clause, pay division and
        /// hoard division. The last one gains a blank row through UNION ALL, so the hoard pick can
        /// be left empty.
        /// </summary>
        private void FunctionFillComboData()
        {
            string sql = "";
            sql += "SELECT CodeName, Code, DisSeq, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A24' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; ";
            sql += "SELECT CodeName, Code, DisSeq, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A09' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code ;";
            sql += "SELECT CodeName, Code, DisSeq, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A23' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code ;";
            sql += "SELECT ''CodeName, ''Code, ''DisSeq, ''Disc1 UNION ALL SELECT CodeName, Code, DisSeq, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A25' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; ";

  
            DataSet ds=Sql.ExecuteDataSet(sql);

            CboCodeDiv.DTComboBind(ds.Tables[0], "Code", "CodeName");

            CboClause.DTComboBind(ds.Tables[1], "Code", "CodeName");
            // Desc1 of each clause row goes into an array that follows the clause row order and is
            // kept in the combo's Tag; CboClause_DTComboSelectedValue indexes it by SearchIndex to
            // find the CodeKind for the item list.
            string[] aryGwanDiv = new string[ds.Tables[1].Rows.Count];
            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
            {
                aryGwanDiv[i] = ds.Tables[1].Rows[i]["Desc1"].ToString();
            }
            CboClause.Tag = aryGwanDiv;
            // Called directly after binding so the item list loads for the initially selected
            // clause without waiting for a user selection.
            CboClause_DTComboSelectedValue(null, null);

            CboMedipayDiv.DTComboBind(ds.Tables[2], "Code", "CodeName");
            cboHoardDiv.DTComboBind(ds.Tables[3], "Code", "CodeName");

            // Pay division is forced to "4" and locked; medicine then gets clause "03" and code
            // division "4", and material gets clause "08" and code division "8".
            if (mbolNonAdd)
            {
                CboMedipayDiv.DTSetComboCode("4");
                CboMedipayDiv.Enabled = false;

                if (mstrWorkingTag.Contains("Medicine"))
                {
                    CboClause.DTSetComboCode("03");
                    CboCodeDiv.DTSetComboCode("4");
                }
                else
                {
                    CboClause.DTSetComboCode("08");
                    CboCodeDiv.DTSetComboCode("8");
                }
            }

            ds.Dispose();
        }

        /// <summary>
        /// Checks run in order and stop at the first empty field with a message box. The code is
        /// required unless the tag is exactly "Medicine", so "MedicineTime" still requires it. A
        /// combo counts as chosen when its SearchName is non-empty, and the hoard division is not
        /// checked.
        /// </summary>
        private bool mfnCheckSave()
        {
            if (!mstrWorkingTag.Equals("Medicine"))
            {
                if (txtCode.Text == "")
                {
                    MessageBox.Show("코드를 입력하세요", "코드입력", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            if (txtName.Text == "")
            {
                MessageBox.Show("이름을 입력하세요", "이름입력", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (txtPrice.Text == "")
            {
                MessageBox.Show("수가를 입력하세요", "점수입력", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (txtMaxPrice.Text == "")
            {
                MessageBox.Show("상한가를 입력하세요", "금액입력", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (CboCodeDiv.SearchName.ToString() == "")
            {
                MessageBox.Show("코드구분을 선택하세요", "코드구분 선택", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (CboClause.SearchName.ToString() == "")
            {
                MessageBox.Show("항을선택하세요", "항 선택", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (CboItem.SearchName.ToString() == "")
            {
                MessageBox.Show("목을 선택하세요", "목 선택", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (CboMedipayDiv.SearchName.ToString() == "")
            {
                MessageBox.Show("급여구분을 입력하세요", "급여구분 선택", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
  
            return true;
        }

        private void FunctionSave()
        {
            // Cleared first so a failure from an earlier click does not carry over.
            mbolErr = false;

            List<MySqlParameter> parameters;

            if (mstrWorkingTag.Contains("Medicine"))
            {
                // Both branches share the first nine parameters and the name. Medicine adds hoard
                // division and blank drug fields; material adds unit "0", material and offer.
                // Commas are stripped from prices, so "1,500" is sent as "1500".
                parameters = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iCode", txtCode.Text.Trim()), 
                        new MySqlParameter("@iApplyDate", DteDate.Text.ToString().Replace("-", "")), 
                        new MySqlParameter("@iPoint", txtPrice.Text.Replace(",", "").Trim()),
                        new MySqlParameter("@iPrice", txtMaxPrice.Text.Replace(",", "").Trim()),
                        new MySqlParameter("@iClause", CboClause.SearchCode), 
                        new MySqlParameter("@iItem", CboItem.SearchCode), 
                        new MySqlParameter("@iCodeDiv", CboCodeDiv.SearchCode), 

                        new MySqlParameter("@iMediPayDiv", CboMedipayDiv.SearchCode), 
                        new MySqlParameter("@iUserId", LoginInfo.UserID), 
                        new MySqlParameter("@iHoardDiv", cboHoardDiv.SearchCode), 

                        new MySqlParameter("@iName", txtName.Text.Trim()), 
                        new MySqlParameter("@iStandard", ""), 
                        new MySqlParameter("@iUnit", ""), 
                        new MySqlParameter("@iCompany", ""), 
                        new MySqlParameter("@iClassNum", "0"), 
                        
                        new MySqlParameter("@iMajorComponent", ""), 
                        new MySqlParameter("@iProNormal", ""), 
                        new MySqlParameter("@iDrugEquality", ""), 
                        new MySqlParameter("@iOppositionCode", ""), 
                        new MySqlParameter("@iBounty", ""), 
                    };
            }
            else
            {
                parameters = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iCode", txtCode.Text.Trim()), 
                        new MySqlParameter("@iApplyDate", DteDate.Text.ToString().Replace("-", "")), 
                        new MySqlParameter("@iPoint", txtPrice.Text.Replace(",", "").Trim()),
                        new MySqlParameter("@iPrice", txtMaxPrice.Text.Replace(",", "").Trim()),
                        new MySqlParameter("@iClause", CboClause.SearchCode), 
                        new MySqlParameter("@iItem", CboItem.SearchCode), 
                        new MySqlParameter("@iCodeDiv", CboCodeDiv.SearchCode), 

                        new MySqlParameter("@iMediPayDiv", CboMedipayDiv.SearchCode), 
                        new MySqlParameter("@iUserId", LoginInfo.UserID), 

                        new MySqlParameter("@iName", txtName.Text.Trim()), 
                        new MySqlParameter("@iStandard", ""), 
                        new MySqlParameter("@iUnit", "0"), 
                        new MySqlParameter("@iCompany", ""), 
                        new MySqlParameter("@iMaterial", ""), 
                        
                        new MySqlParameter("@iOffer", ""), 
                    };
            }

            // The routine name plus the "M" or "TM" selector picks the target. A positive count
            // logs the work and shows the insert message; otherwise only mbolErr is set, with no
            // message here.
            int dataValue = _dbGalreriaSetting.ExecuteNonQuery("CreateSugaSetting", mstrWorkingTag.Contains("Medicine") ? "M" : "TM", parameters);

            if (dataValue > 0)
            {
                Main.MakeWorkLog(Text, "", "", mstrWorkingTag.Contains("Medicine") ? "비급여약제추가" : "비급여재료추가", 1000);

                iProMessageBox.Show(
                     welroRen.VariableMgr.Message.MESSAGE_INSERT,
                     mstrWorkingTag.Contains("Medicine") ? "비급여약제추가" : "비급여재료추가");
            }
            else
                mbolErr = true;
        }
         
        /// <summary>
        /// 비급여 코드 검색
        /// </summary>
        private void mfnSearchNMedicine()
        {
            // Counts rows with the trimmed code and Valid = 'Y' in mmedicine or mtreatmaterial. A
            // match only shows a warning; it does not block saving or clear the field.
            string sql = string.Empty;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", txtCode.Text.Trim())            
            };

            if (mstrWorkingTag.Contains("Medicine"))
            {
                sql = "SELECT Count(Code) " +
                        " FROM mmedicine " +
                       "WHERE Code = @iCode" +
                       "  AND Valid = 'Y' ";
            }
            else
                sql = "SELECT Count(Code)" +
                        " FROM mtreatmaterial " +
                       "WHERE Code = @iCode" +
                       "  AND Valid = 'Y' ";

            int Value = Sql.ExecuteScalar(sql, parameters);

            if (Value > 0)
            {
                iProMessageBox.Show("이미 등록된 약이 있습니다.", "");
            }
        }
        #endregion

        #region 이벤트

        /// <summary>
        /// Setting DialogResult on a modal form closes it, so the form closes only when validation
        /// passes and the save succeeds; on failure focus returns to the date.
        /// </summary>
        private void cmdOkButton_Click(object sender, EventArgs e)
        {
            if (mfnCheckSave() == false) return;

            FunctionSave();

            if (mbolErr)
            {
                DteDate.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void cmdCancelButton_Click(object sender, EventArgs e)
        {
            // Closes without DialogResult.OK, so a modal caller sees the dialog as cancelled.
            Close();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; here it runs the duplicate check whatever mbolNonAdd is.
            if (e.KeyValue == 13)
            {
                mfnSearchNMedicine();
            }

            // Delete clears name, code and both prices but leaves the date and all combos as they
            // are.
            if (e.KeyCode == Keys.Delete)
            {
                txtName.Text = "";
                txtCode.Text = "";
                txtPrice.Text = "";
                txtMaxPrice.Text = "";
            }
        }
        
        /// <summary>
        /// The date resets to today unless the tag contains "Time". Removing "Time" lets both
        /// "Medicine" and "MedicineTime" show the hoard controls and extra price labels and set the
        /// n0 price mask.
        /// </summary>
        private void mfnOrderControl()
        {
            if (!mstrWorkingTag.Contains("Time"))
                DteDate.Text = DateTime.Now.ToShortDateString();

            if (mstrWorkingTag.Replace("Time", "") == "Medicine")
            {
                txtCode.Properties.ReadOnly = false;
                lblHoardDiv.Visible = cboHoardDiv.Visible = true;
                LblBuy.Visible = true;
                LblMax.Visible = true;
                LblPoint.Text = "수가";
                LblPrice.Text = "상한가";
                txtPrice.Properties.Mask.EditMask = "n0";
            }
            else
            {
                lblHoardDiv.Visible = cboHoardDiv.Visible = false;
            }
        }
        #endregion

        private void CreateAddMaster_Shown(object sender, EventArgs e)
        {
            // Layout runs before the data load, and focus is set last, after the combos are
            // filled.
            mfnOrderControl();       

            FunctionFillComboData();

            if (mbolNonAdd)
                txtCode.Focus();
            else
                txtName.Focus();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // In normal add mode Enter here only moves to the next control; the duplicate check is
            // tied to non-add mode.
            if (e.KeyValue == 13 && mbolNonAdd)
            {
                mfnSearchNMedicine();
            }
        }

        private void CboClause_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // Returns early when the Tag is not yet set, which covers events fired before
            // FunctionFillComboData, or when nothing is selected; the item list then keeps its old
            // contents.
            if (CboClause.Tag == null || CboClause.SearchIndex == -1)
                return;

            string[] aryGwanDiv = (string[])CboClause.Tag;

            // A blank Desc1 also leaves the item list unchanged. For a clause at index 2 whose
            // Desc1 is K, the query loads the EtcCode rows of CodeKind K into the item combo.
            if (aryGwanDiv[CboClause.SearchIndex] == "")
                return;

            string sql = "SELECT CodeName, Code, DisSeq, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = @iCodeKind AND UnUseYn <> 'Y' ORDER BY DisSeq, Code ";

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCodeKind", aryGwanDiv[CboClause.SearchIndex])
            };

            DataTable dt = Sql.ExecuteData(sql, parameters);

            CboItem.DTComboBind(dt, "Code", "CodeName");
        }
    }
}
