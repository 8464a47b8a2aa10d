/*
 * Event handlers of a form for choosing and editing saved SMS phrases (상용구). A double-click on the
 * message grid picks a phrase and ends the dialog with a result. Memo edits refresh the byte
 * counters and the stored caret position. An image can be attached and previewed, and phrases are
 * saved, deleted or reordered through helpers elsewhere in the class. A separate overlay group box
 * manages phrase categories (code kind Z09): while it is open the main panels are disabled, and it
 * calls the SMSGubunSave procedure with Q to list, A or U to save, D to delete and R to reorder.
 */
#region 네임스페이스

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;

#endregion

namespace iProCloud.SMS
{
    public partial class CreateSMSMsgFavWord : DevExpress.XtraEditors.XtraForm
    {
        #region 그리드뷰 더블클릭 이벤트

        private void grdViewMsg_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has nothing to select, so the dialog stays open.
            if (this.grdMsgView.RowCount <= 0) return;

            // When isNoDoubleClientEvent is set, the double-click does nothing at all, not even
            // the row click below.
            if (isNoDoubleClientEvent) return; //기본 더블클릭 발생 여부 파라미터로 처리
            // Runs the grid's click handler with null arguments before the subject and body fields
            // are checked below.
            grdMsgView_Click(null, null);

            // Tag is set before DialogResult, because assigning DialogResult on a modal form
            // closes it.
            this.Tag = mfnSendDate(); //발송요청시간

            //상용구를 클릭하지 않고 창을 닫았을때 대응을 위함
            if (string.IsNullOrEmpty(TxtSubject.Text) || string.IsNullOrEmpty(mmoComments.Text))
            {
                // Yes closes the form with DialogResult.No, meaning nothing was picked; No returns
                // and leaves the form open.
                if (iProMessageBox.Show("선택된 상용구가 없습니다. 창을 닫으시겠습니까?", "상용구 선택", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    this.DialogResult = DialogResult.No;
                else
                    return;
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 텍스트박스/메모 이벤트

        private void mmoComments_EditValueChanged(object sender, EventArgs e)
        {
            // The memo and both byte text boxes are handed to mfnByteChk, which writes the counts
            // into the two boxes.
            var Memo = this.mmoComments;
            var TxtByte1 = this.TxtByte1;
            var TxtByte2 = this.TxtByte2;
            this.mfnByteChk(Memo, TxtByte1, TxtByte2);
            TextEditMgr.mmoCommentsScroll(mmoComments, 25, 16);
            // Any edit to the memo clears _chkGridViewClick, including edits made in code when a
            // row fills the memo.
            this._chkGridViewClick = false;
        }

        private void mmoComments_KeyUp(object sender, KeyEventArgs e)
        {
            // Counts bytes in the system default encoding rather than characters. This handler
            // never reads sender or e, which is why btnGuideList_Click can call it with nulls.
            var comment = Encoding.Default.GetByteCount(mmoComments.Text);

            // A caret at position 0 is not recorded, so mintStart keeps the last nonzero position.
            if (mmoComments.SelectionStart > 0)
                mintStart = mmoComments.SelectionStart;

            // Saves the byte count from this key-up for later comparison under _oldCommentsLenght.
            this._oldCommentsLenght = comment;
        }

        private void mmoComments_Leave(object sender, EventArgs e)
        {
            //상용구 편집에서 마지막 글자 밑 공백 클릭시 커서 유지
            if (mmoComments.SelectionStart == mmoComments.Text.Length)
                mintStart = mmoComments.Text.Length;
        }

        private void mmoComments_Click(object sender, EventArgs e)
        {
            // Records the caret on every click so later insertions can use mintStart.
            mintStart = mmoComments.SelectionStart;
        }

        #endregion

        #region 이미지 파일 등록/삭제

        private void txtFilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Any button whose caption is not exactly "ImageAdd" is treated as the remove button.
            if (e.Button.Caption.Equals("ImageAdd"))
                this.ImageAdd();
            else
                this.ImageRemove();
        }

        /// <summary>
        /// 이미지 등록
        /// </summary>
        private void ImageAdd()
        {
            //일반 Open Dialog로 바이너리 읽기
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = @"C:\";
            openFileDialog.Filter = "Images|*.gif;*.jpg;*.jpeg;*.png";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false; //다중파일 Open여부 컨트롤 
            openFileDialog.Title = "열기 ( ※파일크기가 800KB, 1000 X 1000 초과된 이미지는 가져오지 않습니다. )";

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string strPath = openFileDialog.FileName;

                // The path is written to txtFilePath only when the chosen file exists and has been
                // read through.
                if (File.Exists(strPath))
                {
                    FileStream stream = new FileStream(strPath, FileMode.Open);

                    byte[] imageByte = new byte[(int)stream.Length];
                    stream.Position = 0;
                    stream.Read(imageByte, 0, imageByte.Length);

                    stream.Dispose();
                    stream.Close();

                    this.txtFilePath.Text = strPath;
                }

                // A blank body becomes "-", so the memo is never empty once an image is chosen.
                // That also gets past the empty-body checks in BtnPreView_Click, BtnOkClose_Click
                // and the double-click handler.
                mmoComments.Text = string.IsNullOrEmpty(mmoComments.Text) ? "-" : mmoComments.Text;
            }

            // This check runs even when the dialog was cancelled, so a path already set is saved
            // and previewed again.
            if (this.txtFilePath.Text != "")
            {
                // Runs before the preview bind, which reads PicImg.Image.
                this.mfnFileImgLocalSave();
                smsPreView.mfnPreViewBind(this.mmoComments.Text, this.PicImg.Image,
                    IsNull.ToStr(this.rdoDFormat.EditValue, "", false), IsNull.ToStr(this.rdoTFormat.EditValue, "", false),
                    IsNull.ToStr(this.rdoDaysFormat.EditValue, "", false), "999", false, this.lblAlimtalk.Visible);
            }
        }

        /// <summary>
        /// 이미지 제거
        /// </summary>
        private void ImageRemove()
        {
            // Clears the path text and the picture in the preview control.
            this.txtFilePath.Text = "";
            smsPreView.PicClear();
        }

        #endregion


        #region 가이드리스트 팝업 버튼

        private void btnGuideList_Click(object sender, EventArgs e)
        {
            // The guide list popup returns its selection through Tag.
            CreatekMsgGetListPopup frm = new CreatekMsgGetListPopup(CreatekMsgGetListPopup.GetListType.Guide);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Tag.GetType().Equals(typeof(String[])))
                {
                    String[] temp = frm.Tag as String[];

                    // Only a two-element array is accepted, read as subject then body; any other
                    // shape is ignored.
                    if (temp.Length == 2)
                    {
                        this.TxtSubject.Text = temp[0];
                        this.mmoComments.Text = temp[1];
                        // Refreshes the preview and the byte snapshot as if the user had typed the
                        // text.
                        BtnPreView_Click(null, null);
                        mmoComments_KeyUp(null, null);
                    }
                }
            }
        }


        #endregion

        private void BtnPreView_Click(object sender, EventArgs e)
        {
            // Nothing is previewed for an empty body.
            if (this.mmoComments.Text == "") return;

            mbolPreView = true;

            // The preview is initialised with the customer number before the text, image and date,
            // time and day formats are bound.
            smsPreView.InitControl(mSmsSetting.CustNo);
            smsPreView.mfnPreViewBind(this.mmoComments.Text, this.PicImg.Image,
                IsNull.ToStr(this.rdoDFormat.EditValue, "", false), IsNull.ToStr(this.rdoTFormat.EditValue, "", false),
                IsNull.ToStr(this.rdoDaysFormat.EditValue, "", false), "999", false, this.lblAlimtalk.Visible);
        }

        #region Meesage순서변경/새단장/저장/삭제/저장하고닫기 이벤트

        /// <summary>
        /// 메세지 순서 변경 (Up)
        /// </summary>
        private void BtnMsgUp_Click(object sender, EventArgs e)
        {
            // Passes "UP" in upper case; category reordering uses "Up" and "Down", and the two
            // spellings are not interchangeable.
            this.mfnDisSeqChange("UP");
        }

        /// <summary>
        /// 메세지 순서 변경 (Down)
        /// </summary>         
        private void BtnMsgDown_Click(object sender, EventArgs e)
        {
            this.mfnDisSeqChange("DOWN");
        }

        /// <summary>
        /// 새단장
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            this.mfnInit();
        }

        /// <summary>
        /// 신규저장
        /// </summary>
        private void btnNewSave_Click(object sender, EventArgs e)
        {
            // Clearing mSeq makes the save create a new phrase even when an existing one is
            // loaded. BtnSave_Click keeps mSeq, so it writes to the loaded phrase.
            this.mSeq = ""; //신규 문구 생성
            this.mfnSmsMsgSave();
        }

        /// <summary>
        /// 저장
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.mfnSmsMsgSave();
        }

        /// <summary>
        /// 삭제
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            this.mfnSmsMsgDel();
        }

        /// <summary>
        /// 저장하고 닫기
        /// </summary>
        private void BtnOkClose_Click(object sender, EventArgs e)
        {
            //버튼을 누르면 저장하고 닫기
            if (!(string.IsNullOrEmpty(TxtSubject.Text) || string.IsNullOrEmpty(mmoComments.Text)))
            {
                // An empty _mSeq with a filled subject and body means the text has not been saved
                // yet, so the user is asked first.
                if (string.IsNullOrEmpty(_mSeq))
                {
                    if (iProMessageBox.Show("상용구가 저장되지 않았습니다. 상용구를 저장하고 닫으시겠습니까?", "저장후 닫기", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A failed save keeps the form open. Answering No, or leaving the subject
                        // or body empty, closes without saving.
                        if (!this.mfnSmsMsgSave()) return;
                    }
                }
            }

            this.Close();
        }

        #endregion

        #region 그리드뷰, 문자입력금지 이벤트

        private void grdViewMsg_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press in the message grid is swallowed, so the keyboard cannot move or
            // edit rows.
            e.Handled = true;
        }

        private void TxtSendTelNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '-' (45), Backspace (8), Ctrl+C (3) and Ctrl+V (22); every other
            // character is blocked.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 45 && e.KeyChar != 8 && e.KeyChar != 3 && e.KeyChar != 22)
                e.Handled = true;
        }


        #endregion

        #region 그룹(상용구 구분별 조회)

        //상용구 구분 관리
        private void btngubun_Click(object sender, EventArgs e)
        {
            // Disabling the four panels leaves only the category group box usable while it is
            // shown.
            this.pnlGridView.Enabled = false;
            this.pnlBottomMenu.Enabled = false;
            this.pnlDetailInfo.Enabled = false;
            this.pnlPreview.Enabled = false;

            // Centres the group box on the form. For example, a form 800 wide and a box 400 wide
            // give x = (800 - 400) / 2 = 200.
            int x = (this.Width - grpGubunSetting.Width) / 2;
            int y = (this.Height - grpGubunSetting.Height) / 2;
            grpGubunSetting.Location = new System.Drawing.Point(x, y);

            this.mfngubunOpen();
            this.grpGubunSetting.Visible = true;
        }

        private void BtngubunNew_Click(object sender, EventArgs e)
        {
            mfngubunNew();
        }

        private void BtngubunOk_Click(object sender, EventArgs e)
        {
            mfngubunSave();
        }

        private void btngubunDel_Click(object sender, EventArgs e)
        {
            this.mfngubunDel();
        }

        private void BtngubunClose_Click(object sender, EventArgs e)
        {
            this.grpGubunSetting.Visible = false;
            this.pnlGridView.Enabled = true;
            this.pnlBottomMenu.Enabled = true;
            this.pnlDetailInfo.Enabled = true;
            this.pnlPreview.Enabled = true;

            //항상 새단장, 콤보박스 바인드
            this.mfngubunNew();
            // Resets the edit fields and rebinds the category combo so changes made in the overlay
            // show up in the main form.
            this.mfnComboBind();
        }

        private void grdGubunView_Click(object sender, EventArgs e)
        {
            if (this.grdGubundView.RowCount > 0)
            {
                this.grpGubunSetting.Text = "상용구 구분 수정";
                this.grpGubunSetting.AppearanceCaption.ForeColor = Color.Red;
                // Putting a code into txtCode switches mfngubunSave from insert (A) to update (U).
                this.txtCode.Text = this.grdGubundView.GetFocusedRowCellValue("Code").ToString();
                this.txtCodeName.Text = this.grdGubundView.GetFocusedRowCellValue("CodeName").ToString();
            }
        }

        private void BtngubunUp_Click(object sender, EventArgs e)
        {
            mfnMsgOrderByChange("Up");
        }

        private void BtngubunDown_Click(object sender, EventArgs e)
        {
            mfnMsgOrderByChange("Down");
        }

        private void mfnMsgOrderByChange(string astrGubun)
        {
            if (grdGubundView.RowCount <= 0) return;

            // A row with an empty code is not moved.
            if (grdGubundView.GetFocusedRowCellValue("Code").ToString() == "") return;

            int idxPre = 0;

            if (astrGubun == "Up")
            {
                // The first row cannot move up. For a down move, the last row stops the call: with
                // RowCount 5 and focus on 4, 4 + 1 == 5 returns.
                if (grdGubundView.FocusedRowHandle == 0) return;
                idxPre = grdGubundView.FocusedRowHandle - 1;
            }
            else
            {
                if (grdGubundView.FocusedRowHandle + 1 == grdGubundView.RowCount) return;
                idxPre = grdGubundView.FocusedRowHandle + 1;
            }

            List<MySqlParameter> paraList = new List<MySqlParameter>();
            paraList.Add(new MySqlParameter("@iSystemID", "RX"));
            paraList.Add(new MySqlParameter("@iCodeKind", "Z09"));
            paraList.Add(new MySqlParameter("@iCode", this.grdGubundView.GetFocusedRowCellValue("Code").ToString()));
            // Sends the focused row's code and the neighbour's code to the R call.
            paraList.Add(new MySqlParameter("@iCodePre", this.grdGubundView.GetRowCellValue(idxPre, "Code").ToString()));

            // Zero or fewer affected rows counts as failure, and the grid is not reloaded.
            if (mDBService.ExecuteNonQuery("SMSGubunSave", "R", paraList) <= 0)
            {
                iProMessageBox.Show("화면을 닫았다 열고 다시 시도해주세요", "순서 변경 오류", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // After the reload, focus moves to idxPre so the moved row stays selected at its new
            // index.
            this.mfngubunOpen();
            this.grdGubundView.FocusedRowHandle = idxPre;
        }

        private void mfngubunOpen()
        {
            List<MySqlParameter> paraList = new List<MySqlParameter>();
            paraList.Add(new MySqlParameter("@iSystemID", "RX"));
            paraList.Add(new MySqlParameter("@iCodeKind", "Z09"));

            // The Q call's result table becomes the category grid's data source.
            var dt = this.mDBService.ExecuteData("SMSGubunSave", "Q", paraList);

            this.grdGubunSetting.DataSource = dt;
        }

        private void mfngubunSave()
        {
            if (this.txtCodeName.Text == "")
            {
                iProMessageBox.Show("코드명을 작성해 주세요.");
                return;
            }

            List<MySqlParameter> paraList = new List<MySqlParameter>();
            paraList.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            paraList.Add(new MySqlParameter("@iSystemID", "RX"));
            paraList.Add(new MySqlParameter("@iCodeKind", "Z09"));
            paraList.Add(new MySqlParameter("@iCode", this.txtCode.Text));
            paraList.Add(new MySqlParameter("@iCodeName", this.txtCodeName.Text));

            // An empty txtCode means a new category (A); otherwise the shown code is updated (U).
            int rst = mDBService.ExecuteNonQuery("SMSGubunSave", this.txtCode.Text == "" ? "A" : "U", paraList);

            // Even after an error message, the fields are reset and the list is reloaded.
            if (!(rst > 0))
                iProMessageBox.Show("EtcCode 저장시 오류가 발생했습니다." + (string.IsNullOrEmpty(this.txtCode.Text) ? "[Insert]" : "[UPDATE]"));

            this.mfngubunNew();
            this.mfngubunOpen();
        }


        /// <summary>
        /// Puts the overlay back into create mode: black "생성" caption and empty code and name
        /// fields.
        /// </summary>
        private void mfngubunNew()
        {
            this.grpGubunSetting.Text = "상용구 구분 생성";
            this.grpGubunSetting.AppearanceCaption.ForeColor = Color.Black;
            this.txtCode.Text = "";
            this.txtCodeName.Text = "";
        }

        private void mfngubunDel()
        {
            // The confirmation comes before the check that a category is selected, so No exits
            // before that check runs.
            if (iProMessageBox.Show("상용구 구분을 삭제하시겠습니까?", "상용구 구분 삭제",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;

            if (this.txtCode.Text == "")
            {
                iProMessageBox.Show("삭제할 상용구 구분이 없습니다.");
                return;
            }

            List<MySqlParameter> paraList = new List<MySqlParameter>();
            paraList.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            paraList.Add(new MySqlParameter("@iSystemID", "RX"));
            paraList.Add(new MySqlParameter("@iCodeKind", "Z09"));
            paraList.Add(new MySqlParameter("@iCode", this.txtCode.Text));

            // Deletes by txtCode; on success or failure, the fields are reset and the grid
            // reloaded.
            int rst = mDBService.ExecuteNonQuery("SMSGubunSave", "D", paraList);

            if (!(rst > 0))
                iProMessageBox.Show("EtcCode 삭제 중 오류가 발생했습니다.");

            this.mfngubunNew();
            this.mfngubunOpen();
        }
        #endregion

        /// <summary>
        /// GUI 타입에 따라서 버튼셋팅
        /// </summary>
        private void settingBtnLocation()
        {
            // Places the new, save and delete buttons at fixed pixel positions on one row, 64
            // pixels apart.
            this.btnNew.Location = new System.Drawing.Point(977, 5);
            this.btnSave.Location = new System.Drawing.Point(1041, 5);
            this.btnDelete.Location = new System.Drawing.Point(1105, 5);
        }

        private void grdMsgView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "KindName")
            {
                // Cells in the KindName column whose value is "알림톡" get a yellow RGB(250, 225, 0)
                // background; other kinds keep the default.
                if (e.CellValue.ToString() == "알림톡")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 225, 0);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container before the base form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
