/*
 * Event handlers for the SMS auto-send settings form. The search grid and the add-on code grid
 * (grdSugaView) get indicator, key and click handling. Buttons open modal dialogs for per-weekday
 * send times, a message preview, saved phrases, guide texts and code lookup, and copy their
 * results back into this form's fields. The child checkbox and the add-on code grid share state:
 * checking the box clears the grid and locks adding, and unchecking it unlocks adding. A limit
 * panel can be closed to re-enable the main controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using welroRen.Control;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        private void grdSearchView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Delegates to the shared helper so the row indicator column is wide enough for its
            // row numbers.
            iProCloud.Util.GridObjectMgr.SetIndicatorWidth(sender, e);
        }

        private void grdSearchView_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled so the grid ignores it. Only Left and Right are passed
            // back, so they are the only keys the grid still acts on.
            e.Handled = true;
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) e.Handled = false;
        }

        private void btnDayofweekSendTime_Click(object sender, EventArgs e)
        {
            // Rebuilds the weekday table whenever it is missing or does not have exactly seven
            // rows, so the dialog always gets a full table.
            if (DayofweekTime == null || DayofweekTime.Rows.Count != 7) DayofweekTime = CreateDataTable("");

            CreateDayofweekSendTime f = new CreateDayofweekSendTime(DayofweekTime, FilterTimeDt);
            f.StartPosition = FormStartPosition.CenterParent;

            // The table is replaced only on OK, and the dialog returns it through Tag. On cancel
            // the current table is kept.
            if (f.ShowDialog() == DialogResult.OK)
                DayofweekTime = f.Tag as DataTable;

            // Runs on OK and on cancel, so the tooltip always shows the current weekday table.
            DayofWeekToolTip();
        }

        private void btnThumnail_Click(object sender, EventArgs e)
        {
            // An empty message body produces no preview.
            if (String.IsNullOrEmpty(mmoComments.Text)) return;

            using (ucSMSPreView uc = new ucSMSPreView(ucSMSPreView.SmsFormType.AutoSMSSetting))
            {
                Form f = new Form();
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton();
                btn.Click += new EventHandler(btn_Click);
                // The form height is the preview control's height, plus the button's height at
                // this point, plus 25. The button is only resized to 25 later, so its starting
                // height is what counts here.
                f.Size = new Size(uc.Width, uc.Height + btn.Size.Height + 25);
                f.Controls.Add(btn);
                f.Controls.Add(uc);
                uc.InitControl(mCustNo);

                // When MsgGubun is "009", the three format arguments all come from the "9" radio
                // groups and the selected rdoAVR value is appended to the type code. For any other
                // type, the plain date, time and days radio groups are used. The image is passed
                // only when a file path has been entered.
                uc.mfnPreViewBind(mmoComments.Text, String.IsNullOrEmpty(bxtFilePath.Text) ? null : picImg.Image,
                                     MsgGubun.Equals("009") ? rdoDFormat9.EditValue.ToString() : rdoDFormat.EditValue.ToString(),
                                     MsgGubun.Equals("009") ? rdoDFormat9.EditValue.ToString() : rdoTFormat.EditValue.ToString(),
                                     MsgGubun.Equals("009") ? rdoDaysFormat9.EditValue.ToString() : rdoDaysFormat.EditValue.ToString(),
                                     MsgGubun + (MsgGubun.Equals("009") ? SelectedrdoAVR : ""),
                                     false, mAlimtalk);

                uc.Dock = DockStyle.Top;

                string nMsgSubject = "";
                if (MsgGubun.Equals("009"))
                    nMsgSubject = chkTermTypeA.Checked ? "예약후" : chkTermTypeV.Checked ? "접수후" : chkTermTypeR.Checked ? "수납후" : "";
                else
                    nMsgSubject = MsgGubun.Equals("008") ? txtMsgSubject2.Text : txtMsgSubject.Text;

                string temp = MsgGubunName;
                f.Text = "자동전송 미리보기[" + temp + "]";
                f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                f.StartPosition = FormStartPosition.CenterParent;
                
                btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                btn.Appearance.Font = new Font("GulimChe", 9, FontStyle.Bold);
                btn.Appearance.BackColor = Color.FromArgb(183, 228, 251);
                btn.Appearance.BorderColor = Color.LightSteelBlue;

                btn.Size = new Size(uc.Width, 25);
                btn.Dock = DockStyle.Bottom;
                btn.Text = "닫기";
                // Shown modally inside the using block, so the preview control is disposed only
                // after the window closes.
                f.ShowDialog();
            }
        }

        private void btnSmsMsgSet_Click(object sender, EventArgs e)
        {
            using (CreateSMSMsgFavWord fWord = new CreateSMSMsgFavWord())
            {
                fWord.PopupMode();
                fWord.StartPosition = FormStartPosition.CenterParent;
                fWord.FormBorderStyle = FormBorderStyle.FixedDialog;

                // A chosen phrase comes back through Tag as an object array, and FavWordSet
                // receives it with false.
                if (fWord.ShowDialog() == DialogResult.OK)
                    FavWordSet(fWord.Tag as object[], false);
            }
        }

        private void btnGuideList_Click(object sender, EventArgs e)
        {
            CreatekMsgGetListPopup Popup = new CreatekMsgGetListPopup(CreatekMsgGetListPopup.GetListType.Guide);

            if (Popup.ShowDialog() == DialogResult.OK)
            {
                // Tag is used only when it is a two-element string array: subject first, then
                // body.
                if (Popup.Tag.GetType().Equals(typeof(string[])))
                {
                    string[] value = Popup.Tag as string[];

                    if (value.Length == 2)
                    {
                        txtMsgSubject.Text = value[0];
                        mmoComments.Text = value[1];

                        
                        // Runs the body's KeyUp handler with null arguments, so that handler's
                        // work also happens for text set from code. That handler must therefore
                        // cope with a null sender and null event args.
                        mmoComments_KeyUp(null, null);
                    }
                }
            }
        }

        private void btnAlimtalk_Click(object sender, EventArgs e)
        {
            kakaoSetShow("");
        }

        void kakaoSetShow(string param)
        {
        }

        void btn_Click(object sender, EventArgs e)
        {
            // Shared handler for the preview window's close button. The button's parent is the
            // window, and closing it lets ShowDialog return.
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            Form f = btn.Parent as Form;
            f.Close();
        }

        private void btnSugaAdd_Click(object sender, EventArgs e)
        {
            grdSugaView.Focus();

            using (iProCloud.GALRERIA.CreateSugaSetting f = new iProCloud.GALRERIA.CreateSugaSetting())
            {
                // Opens the code lookup in mode 10, in search mode, with an empty search term.
                f.ShowMode = 10;
                f.SearchMode = true;
                f.SearchText = "";
                f.StartPosition = FormStartPosition.CenterParent;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog returns its pick through Tag: index 0 is the name and index 1 is
                    // the code.
                    string[] value = (string[])f.Tag;

                    if (value == null) return;

                    // The duplicate check runs only when the grid already has rows. Any row in the
                    // bound table with the same Code stops the add and shows a message.
                    if (grdSugaView.RowCount > 0)
                    {
                        DataTable IOItemDt = (DataTable)grdSuga.DataSource;
                        DataRow[] foundRows;
                        foundRows = IOItemDt.Select("Code = '" + value[1].ToString() + "'");
                        if (foundRows.Length != 0)
                        {
                            iProMessageBox.Show("이미 설정한 수가 코드입니다.", "진료 후 수가추가", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            return;
                        }
                    }
                    // Adds a new row, commits it, and then fills the focused row. This relies on
                    // the new row being the focused one after the commit.
                    grdSugaView.AddNewRow();
                    grdSugaView.UpdateCurrentRow();
                    grdSugaView.SetRowCellValue(grdSugaView.FocusedRowHandle, "Code", value[1].ToString());
                    grdSugaView.SetRowCellValue(grdSugaView.FocusedRowHandle, "SugaName", value[0].ToString());
                    // Fills the Del cell with the text that marks this column as the delete action
                    // for the row.
                    grdSugaView.SetRowCellValue(grdSugaView.FocusedRowHandle, "Del", "삭제");
                }
            }
        }

        private void chkChild_CheckedChanged(object sender, EventArgs e)
        {
            // Set while the checkbox is reset from code, so the recursive CheckedChanged call
            // returns at once without prompting again.
            if (mblChlidEdit) return;

            if (chkChild.Checked)
            {
                if (iProMessageBox.Show("만 10세 이하 환자에게 수가 입력을 한 후(수가 무관) 당일에 수납할 때 자동 문자를 전송합니다.\r\n* 수납 후 수가 입력시 미전송\r\n수가가 설정된 경우 초기화됩니다. 계속 진행하시겠습니까?", 
                    "만 10세 이하 전송 체크", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    // Reverts the check under the guard flag. Without the flag, setting Checked
                    // here would fire this handler again.
                    mblChlidEdit = true;
                    chkChild.Checked = false;
                    mblChlidEdit = false;
                }
                else
                {
                    if (grdSugaView.RowCount > 0)
                    {
                        // Multi-select is switched on only long enough to select and delete every
                        // row, and then switched back off.
                        grdSugaView.OptionsSelection.MultiSelect = true;
                        grdSugaView.SelectAll();
                        grdSugaView.DeleteSelectedRows();
                        grdSugaView.OptionsSelection.MultiSelect = false;
                    }

                    // Adding codes stays disabled while the child option is on. Unchecking the box
                    // enables it again.
                    btnSugaAdd.Enabled = false;
                }
            }
            else
                btnSugaAdd.Enabled = true;
        }

        private void grdSugaView_Click(object sender, EventArgs e)
        {
            // Does nothing unless the search grid has a focused row whose MsgID is not empty.
            if (grdSearchView.RowCount <= 0 ||
               grdSearchView.GetFocusedRowCellValue("MsgID").ToString().Equals("")) return;

            // A single click deletes only when the focused column is Del, and only after the user
            // confirms.
            if (grdSugaView.FocusedColumn.FieldName.Equals("Del"))
            {
                string strTemp = grdSugaView.GetFocusedRowCellValue("SugaName").ToString().Trim() + "(" + grdSugaView.GetFocusedRowCellValue("Code").ToString() + ") " + "수가를 삭제하시겠습니까?";

                if (iProMessageBox.Show(strTemp, "진료 후 수가삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    grdSugaView.DeleteSelectedRows();
            }
        }

        private void grdSugaView_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same guard as the single-click handler. A confirmed double-click anywhere
            // on a row deletes the selected rows.
            if (grdSearchView.RowCount <= 0 ||
                grdSearchView.GetFocusedRowCellValue("MsgID").ToString().Equals("")) return;

            string strTemp = grdSugaView.GetFocusedRowCellValue("SugaName").ToString().Trim() + "(" + grdSugaView.GetFocusedRowCellValue("Code").ToString() + ") " + "수가를 삭제하시겠습니까?";

            if (iProMessageBox.Show(strTemp, "진료 후 수가삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                grdSugaView.DeleteSelectedRows();
        }

        private void btnLimitSave_Click(object sender, EventArgs e)
        {
        }

        private void btnLimitClose_Click(object sender, EventArgs e)
        {
            // Hides the limit panel and re-enables the main controls. Both steps go together, so
            // the form is never left with its controls disabled and no panel showing.
            pnlLimitSetting.Visible = false;
            pnlControls.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, and then
            // lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
