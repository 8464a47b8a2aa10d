using iProCloud.Model;
using iProCloud.Util;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using iProCloud.CRM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using iProCloud.Interface;
using iProCloud.RX.RXPopUp;
using welroRen;
using welroRen.Control;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Web.UI.WebControls;

namespace iProCloud.iProControl.RxControl
{
    partial class ucPatientInfo
    {
        /// <summary>
        /// 키보드 입력
        /// </summary>
        private void grdFamily_EditorKeyDown(object sender, KeyEventArgs e)
        {
            grdFamily.ImeMode = System.Windows.Forms.ImeMode.Hangul;

            if (e.KeyValue == 13 && grdFamilyView.FocusedColumn.FieldName.Equals("Name"))
            {
                grdFamilyView.CloseEditor();
                var tmp = new PatientInfoMgr((grdFamilyView.GetFocusedDisplayText()));

                if (!string.IsNullOrEmpty(tmp.ID))
                {
                    // 신환여부 계산하는 부분이 따로 없어서 비워둠
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "ID", tmp.ID);
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "Name", tmp.Name);
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "ChartID", tmp.ChartID);
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "Ssn", tmp.HiddenSSN);
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "Age", tmp.Age.ToString());
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "BirthDate", tmp.BirthDate.ToString());
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "Rst", "");
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "TelNo", tmp.TelNo.ToString());
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "CellPhone", tmp.CellPhone.ToString());
                    grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "GCellPhone", iProCloud.Util.TextEditMgr.Phonehyphen(tmp.GCellPhone.ToString()));

                    grdFamilyView.SelectCell(grdFamilyView.FocusedRowHandle, gridColumn9);
                }

            }

        }

        /// <summary>
        /// 정보 표시 체크 후 처리 (체크/체크해제/값 초기화)
        /// </summary>
        private void grdFamilyView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName.ToString() == "ChkTel" ||
                e.Column.FieldName.ToString() == "ChkAddr" ||
                e.Column.FieldName.ToString() == "ChkCPhone" ||
                e.Column.FieldName.ToString() == "ChkGCellPhone" ||
                e.Column.FieldName.ToString() == "AUD") return;

            if(grdFamilyView.GetRowCellValue(grdFamilyView.FocusedRowHandle, "AUD").ToString().Equals("S")) grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "AUD", "U"); // 타 이름 동거인의 경우 가족정보가 변경되면 Insert가 들어감 그걸 방지

            if (e.Column.FieldName.ToString() != "Chk") grdFamilyView.SetRowCellValue(grdFamilyView.FocusedRowHandle, "Chk", "Y");

        }

        /// <summary>
        /// grid CellDrawCustom
        /// </summary>
        private void grdFamilyView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (grdFamilyView.GetRowCellValue(e.RowHandle, "Gubun").ToString() == "가족등록")
            {
                if (e.Column.FieldName.ToString().Equals("ChartID"))
                {
                    if (grdFamilyView.GetRowCellValue(e.RowHandle, "Color").ToString() == null || grdFamilyView.GetRowCellValue(e.RowHandle, "Color").ToString().Equals("")) return;
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(grdFamilyView.GetRowCellValue(e.RowHandle, "Color").ToString()));
                }
            }
            else // 추가 보호자 (같은 전화번호)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// 더블클릭으로 환자찾기
        /// </summary>
        private void grdFamilyView_DoubleClick(object sender, EventArgs e)
        {
            string rID = iProCloud.Util.IsNull.ToStr(grdFamilyView.GetFocusedRowCellValue("ID"), "", false);

            if (grdFamilyView.RowCount > 0 && !string.IsNullOrEmpty(rID))
            {
                ((ICommon)Program.MainForm).SendSearchedPatientInfo(rID);
            }
        }

        /// <summary>
        /// 가족추가 버튼 이벤트 처리
        /// </summary>
        private void FamilyButton_Click(object sender, EventArgs e)
        {
            var sbtn = sender as DevExpress.XtraEditors.SimpleButton;

            if (mPatientID == null) return;

            switch (sbtn.Name)
            {
                case "btnFamilyAdd":
                    using (CreateFamilyPopup createFamilyPopup = new CreateFamilyPopup(this.mPatientID))
                    {
                        createFamilyPopup.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        createFamilyPopup.ShowDialog();
                        if (createFamilyPopup.Tag == null) return;
                        if (createFamilyPopup.Tag.ToString().Equals("Y")) grdFamily.DataSource = GetDataTable("GF");
                    }

                    break;
                case "btnFamilyUpd":
                    if (grdFamilyView.DataRowCount < 1) return;

                    using (CreateFamilyPopup createFamilyPopup = new CreateFamilyPopup(grdFamilyView.GetFocusedDataRow()))
                    {
                        createFamilyPopup.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        createFamilyPopup.ShowDialog();
                        if (createFamilyPopup.Tag == null) return;
                        if (createFamilyPopup.Tag.ToString().Equals("Y")) grdFamily.DataSource = GetDataTable("GF");
                    }
                    break;
                case "btnFamilyDel":
                    // 0. 입력값 체크
                    // ------------------------------------------------------------
                    if (grdFamilyView.DataRowCount < 1) return;

                    //  ------------------------------------------------------------
                    //    삭제 CHECK
                    //  ------------------------------------------------------------
                    if (iProMessageBox.Show("[" + grdFamilyView.GetFocusedRowCellValue("Name").ToString() + "] 해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "가족 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                    using (CreateFamilyPopup createFamilyPopup = new CreateFamilyPopup(mPatientID))
                    {
                        int iRet = createFamilyPopup.mfnCommonDelete(grdFamilyView.GetFocusedRowCellValue("ID").ToString(), grdFamilyView.GetFocusedRowCellValue("GroupCode").ToString());

                        if (iRet < 0)
                        {
                            iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL);
                        }
                        else
                        {
                            iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);
                            grdFamily.DataSource = GetDataTable("GF");
                        }
                    }

                    break;
                default:
                    break;
            }

            tabPane1.SelectedPage.PageText = "가족";
            if(grdFamilyView.RowCount > 0)
            {
                tabPane1.SelectedPage.PageText += "(" + grdFamilyView.RowCount.ToString() + ")";
            }
           
        }

        /// <summary>
        /// 해피콜 버튼 이벤트 처리
        /// </summary>
        private void HappyCallButton_Click(object sender, EventArgs e)
        {
            var sbtn = sender as DevExpress.XtraEditors.SimpleButton;

            if (mPatientID == null) return;

            switch (sbtn.Name)
            {
                case "btnHappyCallAdd":
                    using (var create = new CreateHappyCallPopUp(mPatientID, ""))
                    {
                        create.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        create.happyCallFocusUpd();
                        create.ShowDialog();
                    }
                    break;
                case "btnHappyCallUpd":
                    if (grdHappyCallView.RowCount < 1) break;
                    using (var create = new CreateHappyCallPopUp(mPatientID, grdHappyCallView.GetFocusedRowCellValue("Seq").ToString()))
                    {
                        create.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        create.ShowDialog();
                    }
                    break;
                case "btnHappyCallDel":
                    if (grdHappyCallView.RowCount < 1) break;

                    if (iProMessageBox.Show("해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "고객신문고 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) break;

                    using (CreateHappyCallPopUp createCreateHappyCallPopUp = new CreateHappyCallPopUp())
                    {
                        createCreateHappyCallPopUp.mfnHappyCallDel(grdHappyCallView.GetFocusedRowCellValue("Seq").ToString());
                    }
                    break;
                default:
                    break;
            }
            this.Open();
        }

        #region [ ■ 고객 피드백 ]
        /// <summary>
        /// 고객 피드백정보 버튼 이벤트 처리
        /// </summary>
        private void CustomerButton_Click(object sender, EventArgs e)
        {
            var sbtn = sender as DevExpress.XtraEditors.SimpleButton;

            if (mPatientID == null) return;

            switch (sbtn.Name)
            {
                case "btnCustomerAdd":
                    using (var create = new CreateCustomerOpinionPopUp(mPatientID, ""))
                    {
                        create.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        create.customerFocusUpd();
                        create.ShowDialog();
                    }
                    break;
                case "btnCustomerUpd":
                    if (grdCustomerView.RowCount < 1) break;
                    using (var create = new CreateCustomerOpinionPopUp(mPatientID, grdCustomerView.GetFocusedRowCellValue("Seq").ToString()))
                    {
                        create.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        create.ShowDialog();
                    }
                    break;
                case "btnCustomerDel":
                    if (grdCustomerView.RowCount < 1) break;

                    if (iProMessageBox.Show("해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "고객신문고 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) break;

                    using (CreateCustomerOpinionPopUp createCustomerOpinionPopUp = new CreateCustomerOpinionPopUp())
                    {
                        createCustomerOpinionPopUp.mfnCustomerDel(grdCustomerView.GetFocusedRowCellValue("Seq").ToString());
                    }
                    break;
                default:
                    break;
            }
            this.Open();
        }
        #endregion

        /// <summary>
        /// 마우스 우클릭 처리 (ContextMenuStrip1)
        /// </summary>
        private void grdFamily_MouseUp(object sender, MouseEventArgs e)
        {
            if (grdFamilyView.RowCount == 0) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Right &&
                grdFamilyView.GetFocusedRowCellValue("GroupCode").ToString() == "")
            {
                contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// ContextMenuStrip1 - 가족추가
        /// </summary>
        private void 가족추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (CreateFamilyPopup createFamilyPopup = new CreateFamilyPopup(mPatientID, grdFamilyView.GetFocusedDataRow()))
            {
                createFamilyPopup.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                createFamilyPopup.ShowDialog();
                if (createFamilyPopup.Tag == null) return;
                if (createFamilyPopup.Tag.ToString().Equals("Y")) grdFamily.DataSource = GetDataTable("GF");
            }
        }

        private void TTCFamily_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            String tmpStr = "";
            if (!(e.SelectedControl is DevExpress.XtraGrid.GridControl)) return;
            if (!(grdFamilyView.GridControl.GetViewAt(e.ControlMousePosition) is DevExpress.XtraGrid.Views.Grid.GridView view)) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
            if (info.Column == null) return;

            if (info.RowHandle < 0 || !(info.Column.ColumnHandle > 0)) return;
            if (((DevExpress.XtraGrid.Views.Base.ColumnView)grdFamilyView).GetRowCellValue(info.RowHandle, "Gubun").ToString().Equals("가족등록")) return;
            tmpStr = "가족으로 등록되지 않았지만 휴대전화번호나 증번호가 같은 환자입니다.\r\n 최종진료내역 등의 정보는 가족으로 추가한 이후에 조회가 됩니다. (우클릭)";

            object obj = view.GetRowCellValue(info.RowHandle, info.Column);
            e.Info = new DevExpress.Utils.ToolTipControlInfo(obj, tmpStr);
        }

        private void TtcFamily_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {

        }

        /// <summary>
        /// 버튼 이벤트 처리
        /// </summary>
        private void grdFamilyView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grdFamilyView.RowCount < 1) return;

            if (grdFamilyView.GetFocusedDataRow()["Gubun"].ToString() != "가족등록")
            {
                btnFamilyUpd.Enabled = btnFamilyDel.Enabled = false;
            }
            else
            {
                btnFamilyUpd.Enabled = btnFamilyDel.Enabled = true;
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
