using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using iProCloud.Interface;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucReceipt : DevExpress.XtraEditors.XtraUserControl,  ICommon
    {
        #region gridView3 - gridView3_CellValueChanged, gridView3_MouseDown, gridView3_CustomRowCellEdit
        private void gridView3_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "DiscountPrice" || e.Column.FieldName == "DiscountRate" || e.Column.FieldName == "CardPrice" || e.Column.FieldName == "CardCode" ||
                e.Column.FieldName == "CashPrice" || e.Column.FieldName == "OnlinePrice" || e.Column.FieldName == "Done" || e.Column.FieldName == "Vat" || e.Column.FieldName == "TreatGubun")
                if (gridView3.GetFocusedRowCellValue("CreditReceiptID") != null && gridView3.GetFocusedRowCellValue("CreditReceiptID").ToString() != "0" ||
                    (gridView3.GetFocusedRowCellValue("SignSeq") != null && Convert.ToInt32(gridView3.GetFocusedRowCellValue("SignSeq")) > 0))
                {
                    repTxtReceiptPrice.ReadOnly = repTxtPercent.ReadOnly = repCard.ReadOnly = repositoryItemCheckEdit3.ReadOnly = true;
                }
                else
                {
                    if (gridView3.GetFocusedRowCellValue("HealthAppPrice") != null && Convert.ToInt32(gridView3.GetFocusedRowCellValue("HealthAppPrice").ToString().Replace(",","")) > 0)
                    {   //진료비 세부내역에서 항약 접수 시 치료금액만 수정 및 지우기 가능하도록 변경 - #92490
                        repTxtReceiptPrice.ReadOnly = repTxtPercent.ReadOnly = repCard.ReadOnly = repositoryItemCheckEdit3.ReadOnly = repTreatGubun.ReadOnly = true;
                    }
                    else
                    {
                        repTxtReceiptPrice.ReadOnly = repTxtPercent.ReadOnly = repCard.ReadOnly = repositoryItemCheckEdit3.ReadOnly = repTreatGubun.ReadOnly = false;
                    }
                }

            if (e.Column.FieldName == "TreatPrice")
            {
                if (gridView3.GetFocusedRowCellValue("AUD") != null && gridView3.GetFocusedRowCellValue("AUD").ToString().Equals(("NA")))
                    this.repTxtPrice.ReadOnly = false;
                else
                {
                    if (Convert.ToInt32(gridView3.GetFocusedRowCellValue("NonEtcPrice")) > 0)
                        this.repTxtPrice.ReadOnly = false;
                    else
                        this.repTxtPrice.ReadOnly = true;
                }
            }

            if(e.Column.FieldName == "TreatGubun")
            {

                if (gridView3.GetFocusedRowCellValue("AUD") != null && gridView3.GetFocusedRowCellValue("AUD").ToString().Equals(("I")))
                    this.repTreatGubun.ReadOnly = true;
                else
                    this.repTreatGubun.ReadOnly = false;
            }

        }
        private void mfnFillComboData()
        {
            mdsCombo = _dbReceipt.ExecuteDataSet("CreateDetailReceipt", "C", null);

            iProCloud.Util.GridObjectMgr.SetComboBind(ref repDoctor, mdsCombo.Tables[0], "CodeName", "Code");
            iProCloud.Util.GridObjectMgr.SetComboBind(ref repReceiptor, mdsCombo.Tables[1], "CodeName", "Code");
            iProCloud.Util.GridObjectMgr.SetComboBind(ref repReceiptGubun, mdsCombo.Tables[2], "CodeName", "Code");
            iProCloud.Util.GridObjectMgr.SetComboBind(ref repTreatGubun, mdsCombo.Tables[4], "CodeName", "Code");
            mdtCard = mdsCombo.Tables[5];
            iProCloud.Util.GridObjectMgr.SetComboBind(ref repCard, mdsCombo.Tables[5], "CardName", "CardCode");
            mdsCombo.Dispose();

            if (mdsCombo.Tables[7].Rows.Count > 0)
                mbolVisitHomeFlag = mdsCombo.Tables[7].Rows[0][0].Equals("Y") ? false : true;
        }

        private void ucReceipt_Load(object sender, EventArgs e)
        {
            btnKiosk.Visible = welroRen.VariableMgr.Kiosk.gUseFlag;
            mfnFillComboData();
        }

        private void gridView3_MouseDown(object sender, MouseEventArgs e)
        {
            if (gridView3.RowCount <= 0)
                return;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.Location);
            if (hi.InColumn)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo vi = view.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                DevExpress.XtraGrid.Drawing.GridColumnInfoArgs ci = vi.ColumnsInfo[hi.Column];
                DevExpress.Utils.Drawing.DrawElementInfo el = ci.InnerElements.Find(typeof(DevExpress.Utils.Drawing.GlyphElementInfoArgs));
                if (el != null)
                {
                    DevExpress.Utils.Drawing.GlyphElementInfoArgs gl = el.ElementInfo as DevExpress.Utils.Drawing.GlyphElementInfoArgs;
                    if (gl != null && gl.Bounds.Contains(e.Location))
                    {
                        if (hi.Column.FieldName == "OnlinePrice")
                        {
                            gridView3.RefreshData();
                            for (int i = 0; i < gridView3.RowCount; i++)
                            {
                                if ((bool)colOnlinePrice.Tag)
                                    gridView3.SetRowCellValue(i, "OnlinePrice", mfnBtnCalc(i, "Online"));
                                else
                                    gridView3.SetRowCellValue(i, "OnlinePrice", "0");
                            }
                            colOnlinePrice.Tag = !(bool)colOnlinePrice.Tag;
                            gridView3.CloseEditor();
                            return;
                        }
                        if (hi.Column.FieldName == "DiscountPrice")
                        {
                            gridView3.RefreshData();
                            for (int i = 0; i < gridView3.RowCount; i++)
                            {
                                if (gridView3.GetRowCellValue(i, "DiscountPrice").ToString() == "0")
                                {
                                    gridView3.SetRowCellValue(i, "DiscountPrice", mfnBtnCalc(i, "Discount"));
                                }
                                else
                                    gridView3.SetRowCellValue(i, "DiscountPrice", "0");
                            }
                            gridView3.CloseEditor();
                            return;
                        }
                        if (hi.Column.FieldName == "CardPrice")
                        {
                            gridView3.RefreshData();
                            for (int i = 0; i < gridView3.RowCount; i++)
                            {
                                if ((bool)colCardPrice.Tag)
                                    gridView3.SetRowCellValue(i, "CardPrice", mfnBtnCalc(i, "Card"));
                                else
                                    gridView3.SetRowCellValue(i, "CardPrice", "0");
                            }
                            colCardPrice.Tag = !(bool)colCardPrice.Tag;
                            gridView3.CloseEditor();
                            return;
                        }
                        if (hi.Column.FieldName == "CashPrice")
                        {
                            gridView3.RefreshData();
                            for (int i = 0; i < gridView3.RowCount; i++)
                            {
                                if ((bool)colCashPrice.Tag)
                                    gridView3.SetRowCellValue(i, "CashPrice", mfnBtnCalc(i, "Cash"));
                                else
                                    gridView3.SetRowCellValue(i, "CashPrice", "0");
                            }
                            colCashPrice.Tag = !(bool)colCashPrice.Tag;
                            gridView3.CloseEditor();
                            return;
                        }
                    }
                }
            }
        }

        private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (gridView3.GetFocusedRowCellValue("AUD").ToString().Equals(""))
                gridView3.SetFocusedRowCellValue("AUD", "U");

            if (e.Column.FieldName.Equals("DiscountRate"))
            {
                    int price = Convert.ToInt32(gridView3.GetFocusedRowCellValue("TreatPrice"));
                    string percent = (gridView3.GetFocusedRowCellValue("DiscountRate")).ToString().Replace("%", "");
                    gridView3.SetFocusedRowCellValue("DiscountPrice", price * Convert.ToDecimal(percent) / 100);
            }
        }

        private void repReceiptGubun_EditValueChanged(object sender, EventArgs e)
        {
            //야체이원 산정코드와 수입코드가 매핑될 경우에만 처리되도록 작업.
            if (mdsCombo.Tables[2].Select("Code = '" + gridView3.GetFocusedRowCellValue("ReceiptCode").ToString() + "'").Length > 0)
            {
                DevExpress.XtraEditors.LookUpEdit lkEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
                string strCode = lkEdit.EditValue.ToString();
                gridView3.SetFocusedRowCellValue("Singo", mdsCombo.Tables[2].Select("Code = '" + strCode + "'")[0]["Desc3"].Equals("Y") ? "Y" : "N");

                if (gridView3.GetFocusedRowCellValue("AUD").ToString().Equals(""))
                    gridView3.SetFocusedRowCellValue("AUD", "U");
            }

        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
