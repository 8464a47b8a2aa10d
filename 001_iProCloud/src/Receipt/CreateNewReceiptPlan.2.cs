/*
 * Partial code of the receipt plan form that reacts to user edits and shows the treatment plan
 * behind a receipt plan. Edits to the plan start date, doctor, description and plan name set
 * changeFlag only while bindFlag is false, so values filled in by code are not counted as user
 * changes. getTxPlan loads a treatment plan's header and detail rows and shows the rows of one
 * decision in GrdTreat, where the CustomRowCellEdit and CustomDrawCell handlers choose editors and
 * styles per row. Other handlers open the history, detail receipt and group setting dialogs, and
 * FormClosing offers to save an unsaved plan.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Class;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    public partial class CreateNewReceiptPlan : XtraForm
    {
        /// <summary>
        /// Fills the unbound Status column by comparing ReceiptPrice with RealPrice as strings:
        /// ReceiptPrice "0" gives an empty value, "50000" against "50000" gives "[완료]", and "30000"
        /// against "50000" gives "[진행중]".
        /// </summary>
        private void tileView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Negative list source indexes have no data row to read from, so no value is set for
            // them.
            if (e.ListSourceRowIndex < 0)
                return;

            if (e.Column.FieldName == "Status")
            {
                if (tileView1.GetRowCellValue(e.ListSourceRowIndex, "ReceiptPrice").ToString().Equals("0"))
                    e.Value = "";
                else
                {
                    if (tileView1.GetRowCellValue(e.ListSourceRowIndex, "ReceiptPrice").ToString().Equals(tileView1.GetRowCellValue(e.ListSourceRowIndex, "RealPrice").ToString()))
                    {
                        e.Value = "[완료]";
                    }
                    else
                    {
                        e.Value = "[진행중]";
                    }
                }
                    
            }

        }

        #region 트리거 플래그
        /// <summary>
        /// Edits made while bindFlag is set come from code filling the form and must not mark the
        /// plan as changed.
        /// </summary>
        private void DTPPlanStart_EditValueChanged(object sender, EventArgs e)
        {
            if (!bindFlag) changeFlag = true;
        }

        private void CboDoctor_DTComboSelectedValue(object sender, iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            if (!bindFlag) changeFlag = true;
        }

        private void TxtDescription_EditValueChanged(object sender, EventArgs e)
        {
            if (!bindFlag) changeFlag = true;
        }
        #endregion


        #region 콤보바인딩

        /// <summary>
        /// Rebuilds the plan name combo from the table, one ComboItem per row with shown text and
        /// key, plus a third value only when p_dataField is given.
        /// </summary>
        private void mfnComboBind(DataTable p_dataTable, string p_showField, string p_keyField, string p_dataField)
        {
            cboPlanName.Properties.Items.Clear();
            foreach (DataRow dr in p_dataTable.Rows)
            {
                if (string.IsNullOrEmpty(p_dataField))
                    cboPlanName.Properties.Items.Add(new ComboItem(dr[p_showField].ToString(), dr[p_keyField].ToString()));
                else
                    cboPlanName.Properties.Items.Add(new ComboItem(dr[p_showField].ToString(), dr[p_keyField].ToString(), dr[p_dataField].ToString()));
            }

            // Selects the first item after a rebuild, so the combo starts on the first row of the
            // table.
            cboPlanName.SelectedIndex = 0;

        }    

        #endregion

        #region 최근 작성 이력

        /// <summary>
        /// Opens the history dialog for the current patient and for the OriPlanID of the focused
        /// tile row.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {

            using (ReadReceiptPlanHistory frm = new ReadReceiptPlanHistory())
            {
                frm.PatientId = PatientInfo.ID;
                frm.OriPlanId = Convert.ToInt32(tileView1.GetFocusedRowCellValue("OriPlanID"));

                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();

                // A Tag set by the dialog is shown as a count on the button, so a Tag of 3 makes
                // the text "3회"; with no Tag the old text stays.
                if (frm.Tag != null) btnHistory.Text = string.Format("{0}회", frm.Tag.ToString());
            }
        }
        #endregion     

        #region 진료계획 가져오기

        /// <summary>
        /// Loads treatment plan txplanKey through the CreateTxPlan query: table 0 holds the header
        /// row and table 1 the detail rows, and only the rows of the decision in header column C77
        /// reach the grid.
        /// </summary>
        private void getTxPlan(int txplanKey)
        {
            // Labels and grid are cleared first, so an early return below leaves them empty
            // instead of showing the previous plan.
            lblPlan.Text = "";
            lblPlan2.Text = "";
            this.GrdTreat.DataSource = null; //초기화

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iMasterKey", txplanKey)
            };

            // txPlans is emptied before the query, so rows of an earlier plan never stay in the
            // list even when no rows come back.
            if (txPlans == null) txPlans = new List<TXPlan>();
            txPlans.Clear(); //초기화

            DataSet ds = _dbTreatPlan.ExecuteDataSet("CreateTxPlan", "QD", parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                var sbInfo = new StringBuilder();

                // The C70Name part is put in brackets only when it is not empty, e.g. "[X] "
                // followed by C61 and a space.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["C70Name"].ToString()))
                {
                    sbInfo.Append("[");
                    sbInfo.Append(ds.Tables[0].Rows[0]["C70Name"].ToString());
                    sbInfo.Append("] ");
                }

                sbInfo.Append(ds.Tables[0].Rows[0]["C61"].ToString());
                sbInfo.Append(" ");

                int decisionKey = -1;

                if (ds.Tables[0].Rows[0]["C77"] != DBNull.Value) decisionKey = Convert.ToInt32(ds.Tables[0].Rows[0]["C77"]);
                // Without a C77 value there is no decision to show, so the method stops before
                // filling lblPlan2 and txPlans.
                if (decisionKey == -1) return;

                lblPlan2.Text = string.Format("상담자 : {0}", ds.Tables[0].Rows[0]["C71Name"].ToString());

                // Tooth joins the four tooth fields into one string, which CustomDrawCell passes
                // to DrawTeeth.
                txPlans = ds.Tables[1].Rows.Cast<DataRow>().Select(dr => new TXPlan()
                {
                    MasterKey = Convert.ToInt32(dr["MasterKey"]),
                    DetailKey = Convert.ToInt32(dr["DetailKey"]),
                    DetailSeq = Convert.ToInt32(dr["DetailSeq"]),
                    Sort = Convert.ToInt32(dr["Sort"]),
                    Price = Convert.ToInt32(dr["Price"]),
                    MedicalNameColor = Convert.ToInt32(dr["MedicalNameColor"]),
                    MedicalNo = dr["MedicalNo"].ToString(),
                    MedicalName = dr["MedicalName"].ToString(),
                    Memo = dr["Memo"].ToString(),
                    Kind = dr["Kind"].ToString(),
                    Tooth1 = dr["Tooth1"].ToString(),
                    Tooth2 = dr["Tooth2"].ToString(),
                    Tooth3 = dr["Tooth3"].ToString(),
                    Tooth4 = dr["Tooth4"].ToString(),
                    Tooth = dr["Tooth1"].ToString() + dr["Tooth2"].ToString() + dr["Tooth3"].ToString() + dr["Tooth4"].ToString(),
                    IsRealTreat = dr["IsRealTreat"].ToString(),
                    IsRealTreatNm = dr["IsRealTreatNm"].ToString(),
                    ImportantYN = dr["ImportantYN"].ToString(),
                    Title = dr["Title"].ToString(),
                    C85 = dr["C85"].ToString(),
                    C86 = dr["C86"].ToString(),
                    C87 = dr["C87"].ToString(),
                    C88 = dr["C88"].ToString(),
                    C89 = dr["C89"].ToString(),
                    C90 = dr["C90"].ToString(),
                    C97 = dr["C97"].ToString(),
                    MedicalImage = dr["MedicalImage"] == DBNull.Value ? null : (byte[])dr["MedicalImage"],
                    ImageData = dr["ImageData"] == DBNull.Value ? null : (byte[])dr["ImageData"]
                }).ToList();


                // Keeps only rows whose DetailKey equals the decision key, in Sort order; with
                // decision key 12, rows with DetailKey 12 sorted by Sort are shown.
                List<TXPlan> selectedPlans = txPlans.Where(x => x.DetailKey == decisionKey).OrderBy(x => x.Sort).ToList();
                this.GrdTreat.DataSource = null;
                if (selectedPlans.Count > 0) //Count>0일때만 실행해야 함, 그렇지 않으면 에러
                {
                    // The title of the first sorted row ends the lblPlan text, which is why the
                    // list must not be empty here.
                    sbInfo.Append(selectedPlans[0].Title);
                    lblPlan.Text = sbInfo.ToString();

                    this.GrdTreat.DataSource = selectedPlans;
                }
            }
        }
        #endregion

        #region Grid 설정

        /// <summary>
        /// Gives MedicalName cells an editor by row Kind: Tooth and Memo rows use gridMemo, Image
        /// and Tablet rows use gridPicture, and other kinds keep the column's own editor.
        /// </summary>
        private void GrdTreatView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "MedicalName")
            {
                switch (GrdTreatView.GetRowCellValue(e.RowHandle, "Kind").ToString())
                {
                    case "Tooth":
                    case "Memo":
                        e.RepositoryItem = gridMemo;
                        break;
                    case "Image":
                    case "Tablet":
                        e.RepositoryItem = gridPicture;
                        break;
                    default:
                        break;
                }
            }
        }

        private void GrdTreatView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name.Equals("gridcolSelectedTeethArray"))
            {
                // The teeth column is drawn by DrawTeeth from the joined Tooth string, at the
                // cell's left, top and width with a height of 32.
                DrawTeeth.CellDrawTeethPlan(e.Cache, GrdTreatView.GetRowCellValue(e.RowHandle, "Tooth").ToString(), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 32);
            }

            string kind = GrdTreatView.GetRowCellValue(e.RowHandle, "IsRealTreat").ToString();

            // Rows with IsRealTreat "E" get a Gainsboro background in every column but the teeth
            // column, and blue IsRealTreatNm text.
            if (kind.Equals("E"))
            {
                if (!e.Column.Name.Equals("gridcolSelectedTeethArray"))
                {
                    // The rectangle starts one pixel left of the cell and is one pixel wider, so
                    // the fill also covers the gap before the cell.
                    e.Graphics.FillRectangle(Brushes.Gainsboro, e.Bounds.X - 1, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height);
                }

                if (e.Column.FieldName.Equals("IsRealTreatNm"))
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
            else
            {
                if (e.Column.FieldName.Equals("IsRealTreatNm"))
                {
                    // Outside "E", IsRealTreatNm text is green for "I" and red for "C".
                    if (kind.Equals("I")) e.Appearance.ForeColor = Color.Green;
                    else if (kind.Equals("C")) e.Appearance.ForeColor = Color.Red;
                }

                // Rows with "B" or "C" get struck-out text in every column except the teeth and
                // IsRealTreatNm columns.
                if (kind.Equals("B") || kind.Equals("C"))
                {
                    if (!e.Column.Name.Equals("gridcolSelectedTeethArray") && !e.Column.FieldName.Equals("IsRealTreatNm"))
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, FontStyle.Strikeout);
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Opens the detail receipt dialog for the current patient with today's short date; the
        /// finally block disposes the form even if showing it throws.
        /// </summary>
        private void btnDetailReceipt_Click(object sender, EventArgs e)
        {
            CreateDetailReceipt frm = new CreateDetailReceipt(PatientInfo.ID, DateTime.Now.ToShortDateString(), "");

            try
            {
                if (frm.DialogResult == DialogResult.Cancel) return;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
            finally
            {
                if (frm != null) ((IDisposable)frm).Dispose();
            }
        }

        private void btnGroupSet_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal, so mfnComboBind runs only after it closes, letting the
            // plan combo pick up changes made there.
            using (CreateReceiptSetting frm = new CreateReceiptSetting())
            {
                frm.StartPosition = FormStartPosition.CenterScreen;

                frm.ShowDialog(this);
            }
            mfnComboBind();

        }

        private void CreateNewReceiptPlan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only for a loaded plan (TxPlanKey above 0) that is not yet saved;
            // the default button is No (Button2).
            if (TxPlanKey > 0 && mSelectedPlan.IsSaved == false)
            {
                // Yes saves through BtnSave.PerformClick, so the same code as the save button
                // runs; e.Cancel is never set, so the form closes either way.
                if (iProMessageBox.Show("수납 계획이 저장되지 않았습니다. \r\n작성 중인 수납 계획을 저장하시겠습니까?", "저장확인", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes) BtnSave.PerformClick();
            }
        }

        private void cboPlanName_EditValueChanged(object sender, EventArgs e)
        {
            if (!bindFlag) changeFlag = true;
        }

        /// <summary>
        /// Disposes the designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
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
