/*
 * Event handlers for a form that edits reference mapping settings, split across partial files.
 * After the add dialog or the medicine save succeeds, they reload the material or medicine tables
 * and bind the grids to them again. They also run a cascade of combo boxes: treatment field, then
 * gubun, then middle class, then sub class. Each level queries NonTreatList for the next one, and
 * every change ends in applyNonIns2Filter. Each rebind detaches the next combo's handler during
 * binding and attaches it again afterwards. Other handlers copy check states and set text filters
 * on the car and ind grids.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;

using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using DevExpress.XtraEditors.Controls;
using System.Data.Odbc;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 참조 매핑정보를 생성한다.
    /// </summary>
    public partial class CreateSugaSetting : DevExpress.XtraEditors.XtraForm
    {
        private void btnNonT_Click(object sender, EventArgs e)
        {
            // Opens the non-insured material add dialog centred on this form, and disposes of it
            // when the block ends.
            using (CreateAddMaster frmTest = new CreateAddMaster("비급여 재료", "Material", true))
            {
                frmTest.StartPosition = FormStartPosition.CenterParent;
                // Data is reloaded only when the dialog returns OK, so a cancel leaves the grid as
                // it was.
                if (frmTest.ShowDialog() == DialogResult.OK)
                {
                    treatMaterialList();    
                    // Binds the grid to dtTreatMaterial again so that it shows the table
                    // treatMaterialList has just refilled.
                    grdMaterial.DataSource = dtTreatMaterial;
                }
            }
        }

        private void txtFNonIns2_EditValueChanged(object sender, EventArgs e)
        {
            applyNonIns2Filter();
        }


        private void cboTreatFiled_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // The first row has a blank code and a caption name, so index 0 is the 'nothing
            // selected' choice that cboGubun_DTComboSelectedValue tests for.
            string strSql = "select '' as Code, '진료유형' as CodeName UNION ALL ";
            strSql += "select Gubun as Code, MAX(GubunNm) as CodeName from NonTreatList a WHERE Gubun IS NOT NULL AND ApplyDate <= '99991231'";
            // When the field's name is "전체", no treatment field condition is added; any other
            // choice limits the rows to '치과'.
            strSql += cboTreatFiled.SearchName.Equals("전체") ? "" : "AND TreatFiled = '치과' AND IFNULL(Gubun, '') <> ''  ";
            strSql += " GROUP BY Gubun  ";
            DataTable dt = Sql.ExecuteData(strSql, null);
            cboTreatGubun.DTComboBind(dt, "Code", "CodeName");
            cboTreatGubun.DTSetComboIndex(0);
            // The drop-down is sized to the full row count, placeholder included.
            cboTreatGubun.DorpDownRows = dt.Rows.Count;

            applyNonIns2Filter();   
        }

        private void cboGubun_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // A blank code is the placeholder row, so the middle class list stays as it is and no
            // filter runs.
            if (cboTreatGubun.SearchCode.Equals(""))
                return;

            string strSql = "select '' as Code, '중분류' as CodeName UNION ALL ";
            // Each code is only a row number over the distinct MidClass values, for example A and
            // B give "1" and "2". For this reason the next level matches on the name, not the
            // code.
            strSql += "select CONVERT(ROW_NUMBER()OVER(ORDER BY MidClass), CHAR) as Code, MidClass as CodeName from NonTreatList a WHERE MidClass IS NOT NULL AND ApplyDate <= '99991231' ";
            strSql += cboTreatFiled.SearchName.Equals("전체") ? "" : "AND TreatFiled = '치과'  ";
            strSql += "AND Gubun = @Gubun AND IFNULL(MidClass, '') <> '' GROUP BY MidClass  ";
            List<MySqlParameter> parameter = new List<MySqlParameter>
            {
                new MySqlParameter("@Gubun", cboTreatGubun.SearchCode)
            };
            DataTable dt = Sql.ExecuteData(strSql, parameter);
            // The handler is detached so that binding and resetting the index do not run
            // cboMidClass_DTComboSelectedValue while the list is still being filled. It is
            // attached again after the reset.
            cboMidClass.DTComboSelectedValue -= new ucCombo.ComboBoxEventHandler(cboMidClass_DTComboSelectedValue);
            cboMidClass.DTComboBind(dt, "Code", "CodeName");
            cboMidClass.DTSetComboIndex(0);
            cboMidClass.DorpDownRows = dt.Rows.Count;
            cboMidClass.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboMidClass_DTComboSelectedValue);

            applyNonIns2Filter();
        }

        private void cboMidClass_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            string strSql = "select '' as Code, '소분류' as CodeName UNION ALL ";
            strSql += "select CONVERT(ROW_NUMBER()OVER(ORDER BY SubClass), CHAR) as Code, SubClass as CodeName from NonTreatList a WHERE SubClass IS NOT NULL AND ApplyDate <= '99991231' ";
            strSql += cboTreatFiled.SearchName.Equals("전체") ? "" : "AND TreatFiled = '치과'  ";
            strSql += "AND Gubun = @Gubun AND MidClass = @MidClass AND IFNULL(SubClass, '') <> '' GROUP BY SubClass ";
            List<MySqlParameter> parameter = new List<MySqlParameter>
            {
                new MySqlParameter("@Gubun", cboTreatGubun.SearchCode),
                new MySqlParameter("@MidClass", cboMidClass.SearchName)
            };
            DataTable dt = Sql.ExecuteData(strSql, parameter);
            // The same detach and attach pattern as the middle class list keeps binding from
            // firing the sub class handler.
            cboSubClass.DTComboSelectedValue -= new ucCombo.ComboBoxEventHandler(cboSubClass_DTComboSelectedValue);
            cboSubClass.DTComboBind(dt, "Code", "CodeName");
            cboSubClass.DTSetComboIndex(0);
            cboSubClass.DorpDownRows = dt.Rows.Count;
            cboSubClass.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(cboSubClass_DTComboSelectedValue);

            applyNonIns2Filter();
        }

        private void cboSubClass_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            applyNonIns2Filter();
        }

        private void btnActAddInfo_Click(object sender, EventArgs e)
        {
            string error = "";
        }


        private void btnMedicineSave_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> parameter = new List<MySqlParameter>
            {
                new MySqlParameter("@iCode", txtMedicineCode.Text),
                new MySqlParameter("@iEngName", txtMedicineEng.Text),
                new MySqlParameter("@iUserId", LoginInfo.UserID)
            };
            int iRows = 0;
            // Runs the "MU" statement looked up by the form's Name with the code, English name and
            // user id, and returns the affected row count.
            iRows = _dbGalreriaSetting.ExecuteNonQuery(Name, "MU", parameter);

            // Only a positive count shows the message and reloads; zero rows ends silently.
            if (iRows > 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT, "약제저장");
                medicineList();
                grdMedicine.DataSource = dtMedicine;

                // Reapplies the medicine filter after the rebind so that the current filter still
                // holds on the new data.
                applyMedicineFilter();
            }
        }

        private void chkVatFlag_CheckedChanged(object sender, EventArgs e)
        {
            // The copy goes one way only: a VAT change sets the Singo box, but a Singo change does
            // not touch VAT.
            chkSingo.Checked = chkVatFlag.Checked;            
        }

        private void chkVatFlag2_CheckedChanged(object sender, EventArgs e)
        {
            chkSingo2.Checked = chkVatFlag2.Checked;
        }

        private void txtFCar_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text clears every column filter. Otherwise the grid keeps rows whose Name or
            // Code contains the text; "12" gives Name Like '%12%' OR Code Like '%12%'.
            if (txtFCar.Text.Equals(""))
                grdCarView.ClearColumnsFilter();
            else
                grdCarView.ActiveFilterString = "Name Like '%" + txtFCar.EditValue + "%' OR Code Like '%" + txtFCar.EditValue + "%'";
        }
        private void txtFInd_EditValueChanged(object sender, EventArgs e)
        {
            if (txtFInd.Text.Equals(""))
                grdIndView.ClearColumnsFilter();
            else
                grdIndView.ActiveFilterString = "Name Like '%" + txtFInd.EditValue + "%' OR Code Like '%" + txtFInd.EditValue + "%'";
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base Dispose
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
