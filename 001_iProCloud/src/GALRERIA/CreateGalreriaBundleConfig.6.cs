/*
 * Handles the bundle-configuration form's menu, button and grid events. The pay-division handler
 * edits the focused price-grid row, saves it with the "MP" command, and on success reloads the
 * price grid with the "Price" query using the same parameters. The add and change handlers open a
 * modal popup or dialog, then reload the bundle data set and rebuild the tab pages, so popup edits
 * appear only after that reload. Editing a Count cell flags the row for update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// GALRERIA 등록 폼
    ///  - 묶음구성 등록
    /// </summary>
    public partial class CreateGalreriaBundleConfig : DevExpress.XtraEditors.XtraForm
    {
        #region [Private Methods]
        private void 비급여적용ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (grdPriceView.RowCount > 0)
            {
                // The third context-menu item's text picks the direction. If it contains "비급여",
                // the row gets pay division 4 and a "[비급여]"-prefixed note unless the name already
                // contains that text. Otherwise the pay division is looked up for the item code
                // and the prefix is stripped into the note.
                if (contItemList.Items[2].Text.Contains("비급여"))
                {
                    grdPriceView.SetFocusedRowCellValue(colMediPayDiv, 4);
                    if (!grdPriceView.GetFocusedRowCellValue("ItemsName").ToString().Contains("비급여"))
                        grdPriceView.SetFocusedRowCellValue(colNote, "[비급여]" + grdPriceView.GetFocusedRowCellValue("ItemsName").ToString());
                }
                else
                {

                    velbeVex.ItemProperty.Medicine.Code = grdPriceView.GetFocusedRowCellValue("ItemsCode").ToString();
                    // Today's short date string with any dashes removed is the lookup key, so the
                    // result depends on the current culture's date format.
                    velbeVex.ItemProperty.Medicine.LoadTimeCode(DateTime.Today.ToShortDateString().Replace("-", ""));
                    grdPriceView.SetFocusedRowCellValue(colMediPayDiv, velbeVex.ItemProperty.Medicine.MediPaydiv);
                    if (grdPriceView.GetFocusedRowCellValue("ItemsName").ToString().Contains("비급여"))
                        grdPriceView.SetFocusedRowCellValue(colNote, grdPriceView.GetFocusedRowCellValue("ItemsName").ToString().Replace("[비급여]", ""));
                }

                // Parameters are read after the edits above, so @iMediPayDiv carries the newly set
                // pay division, while @iName is still the unchanged ItemsName.
                List<MySql.Data.MySqlClient.MySqlParameter> paras = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iGID", grID),
                    new MySql.Data.MySqlClient.MySqlParameter("@iName", grdPriceView.GetFocusedRowCellValue("ItemsName").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iCode", grdPriceView.GetFocusedRowCellValue("ItemsCode").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iMediPayDiv", grdPriceView.GetFocusedRowCellValue("MediPayDiv").ToString().ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
                };

                int ret = _dbGALRERIA.ExecuteNonQuery(this.Name, "MP", paras);

                // The grid is reloaded only when the command reports at least one affected row;
                // otherwise the edited cells stay as set.
                if (ret > 0)
                {
                    grdPrice.DataSource = _dbGALRERIA.ExecuteData(this.Name, "Price", paras);
                }
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the reload below runs only after it closes, whatever the
            // user chose.
            using (iProCloud.GALRERIA.GALRERIASetting.CreateChangeCode frm = new iProCloud.GALRERIA.GALRERIASetting.CreateChangeCode())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
            mfnLoadBundleDataSet();
            TabPageSetting("");
        }

        private void grdPriceView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (grdPriceView.RowCount > 0)
            {
                if (e.Column.FieldName == "Count")
                {
                    // Setting "U" in the AUD field marks the row as updated; other columns leave
                    // AUD untouched.
                    grdPriceView.SetFocusedRowCellValue("AUD", "U");
                }
            }
        }

        private void btnButtonAdd_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btnButton = sender as DevExpress.XtraEditors.SimpleButton;
            string grName = "";
            // Button text chooses the level. Large and middle groups pass their menu's Tag as the
            // ID; a bundle button passes rightClickBtn with ID 0. Text matching no case opens
            // nothing, but the reload still runs.
            switch (btnButton.Text)
            {
                case "대분류 추가":
                    OpenPopUp(null, Convert.ToInt32(LargeItemMenu.Tag), "", "L", "New", ucDefaultDoctorCombo1.SearchCode);
                    grName = "LargeItem_Add";
                    break;
                case "중분류 추가":
                    OpenPopUp(null, Convert.ToInt32(MiddleItemMenu.Tag), "", "M", "New", ucDefaultDoctorCombo1.SearchCode);
                    grName = "MiddleItem_Add";
                    break;
                case "묶음버튼 추가":
                    OpenPopUp(rightClickBtn, 0, "", "", "New", ucDefaultDoctorCombo1.SearchCode);
                    grName = "SmallItem_Add";
                    break;
            }
            mfnLoadBundleDataSet();
            // TabPageSetting rebuilds the tabs, so the selected index is saved first and restored
            // afterwards to keep the user on the same tab.
            int tabNo = tabBundle.SelectedTabPageIndex;
            TabPageSetting(grName);
            tabBundle.SelectedTabPageIndex = tabNo;
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
