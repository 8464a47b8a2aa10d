/*
 * Edits a message template: the user picks a saved request from a popup, and its name and body are
 * copied into the editor. Angle-bracket placeholders in the body that match the database's word
 * list are rewritten as #{word} tokens. Word buttons insert #{...} tokens at a caret position kept
 * in mintStart, which the click, key-up and leave handlers and the insert method all keep current.
 * Key-up warns once when the body passes 900 characters. The file also exports the category grid
 * to Excel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen.Control;
using System.Security.Cryptography;
using iProCloud.DBService;

namespace iProCloud.JX
{
    public partial class CreateKMsgTemplate : DevExpress.XtraEditors.XtraForm
    {
        #region 그리드 선택 이벤트
        private void MsgListShow(CreatekMsgPopup.GetListType type)
        {
            try
            {
                CreatekMsgPopup popup = new CreatekMsgPopup(type);

                if (popup.ShowDialog() == DialogResult.OK)
                {
                    // Only a two-element string array, holding the name and then the content, is
                    // used; any other tag type or length leaves both fields unchanged.
                    if (popup.Tag.GetType().Equals(typeof(string[])))
                    {
                        string[] select = popup.Tag as string[];
                        if (select.Length == 2)
                        {
                            txtRequestName.Text = select[0];

                            string Convert = select[1];
                            Convert = AlimtalkWord(Convert);


                            txtRequestContent.Text = Convert;

                        }

                       
                    }
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 알림톡 치환문구 삽입
        string AlimtalkWord(string Convert)
        {
            string a= "";
           
            // Each row's first column holds a placeholder word, possibly wrapped in angle
            // brackets; the brackets are stripped and the words joined with commas.
            System.Data.DataTable dt = _dbJX.ExecuteData(Name, "Q2");
            foreach (DataRow dr in dt.Rows)
            {
                a = a + (dr[0].ToString().Replace("<","").Replace(">","") + ",");
            }
            // Removes the trailing comma so the split below yields no empty entry.
            a = a.Substring(0,a.Length -1) ;
            

            string[] inconv = a.Split(',');

            // Only exact matches are rewritten; for example, "<X> hi" becomes "#{X} hi" when X is
            // in the list, and words that are not listed keep their angle brackets.
            foreach (string conv in inconv)
            {
               if( Convert.Contains("<"+conv+">"))
               Convert = Convert.Replace("<"+conv+">", "#{"+conv+"}");
            }

            

            return Convert;
        }
        #endregion

        #region 카카오 알림톡
        private void txtRequestName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtRequestContent.Focus();
        }
        #endregion

        private void txtRequestContent_Click(object sender, EventArgs e)
        {
            mintStart = txtRequestContent.SelectionStart;
        }

        private void txtRequestContent_KeyUp(object sender, KeyEventArgs e)
        {
            int lenKorean = Encoding.Default.GetByteCount(txtRequestContent.Text);
            mintStart = txtRequestContent.SelectionStart;

            // The warning applies only while the memo is editable; its Tag serves as a shown-once
            // flag, so the dialog does not reappear on every keystroke above 900.
            if (txtRequestContent.Text.Length > 900 && !txtRequestContent.Properties.ReadOnly)
            {

                if (txtRequestContent.Tag == null)
                {
                    iProMessageBox.Show("치환문구 적용시 메시지 길이가 변경될 수 있으며 메시지가 1000자 초과시 'Text 크기 오류'로 전송되지 않습니다.\r\n\r\n예) 치환 전:#{치과명} (6자) -> 치환 후:햇살가득미소치과(8자)", "메시지 길이 경고", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtRequestContent.Tag = "900이상";
                }
            }
            else
            {
                // Clearing the flag once the text drops back to 900 or fewer characters lets the
                // warning show again if the limit is crossed later.
                txtRequestContent.Tag = null;
            }
        }

        private void txtRequestContent_Leave(object sender, EventArgs e)
        {
            // Keeps the insertion point at the end when the caret left from there, so the next
            // word button appends.
            if (txtRequestContent.SelectionStart == txtRequestContent.Text.Length)
                mintStart = txtRequestContent.Text.Length;
        }

        private void BtnName_Click(object sender, EventArgs e)
        {
            BtnWord_Click(sender, txtRequestContent); 
        }
       


        #region 카카오알림톡 워드버튼 치환
        private void BtnWord_Click(object sender, DevExpress.XtraEditors.MemoEdit mmo)
        {
            if (txtRequestContent.Properties.ReadOnly) return;


            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            int lenLast = mmo.Text.Length;
            // If the remembered caret is past the current text, for example after text was
            // deleted, insertion falls back to position 0.
            int maxLen = mintStart;
            if (maxLen > lenLast)
                maxLen = 0;

            switch (btn.Text)
            {
                case "리콜날짜":
                    // This button inserts a token whose name differs from its caption.
                    mmo.Text = mmo.Text.Substring(0, maxLen) + "#{리콜}" + mmo.Text.Substring(maxLen, lenLast - maxLen);
                    break;
                case "최종내원":
                    mmo.Text = mmo.Text.Substring(0, maxLen) + "#{최종내원일}" + mmo.Text.Substring(maxLen, lenLast - maxLen);
                    break;
                case "수납금":
                    mmo.Text = mmo.Text.Substring(0, maxLen) + "#{수납금}" + mmo.Text.Substring(maxLen, lenLast - maxLen);
                    break;
                default:
                    mmo.Text = mmo.Text.Substring(0, maxLen) + "#{" + btn.Text + "}" + mmo.Text.Substring(maxLen, lenLast - maxLen);
                    break;


            }

            mmo.Focus();
            // Places the caret right after the inserted token: "#{리콜}" is 5 characters, "#{최종내원일}"
            // is 8, and any other token is the caption length plus 3 for "#{" and "}".
            if (btn.Text == "리콜날짜")
                mmo.SelectionStart = maxLen + 5;
            else if (btn.Text == "최종내원")
                mmo.SelectionStart = maxLen + 8;
            else
                mmo.SelectionStart = maxLen + btn.Text.Length + 3;

            mmo.SelectionLength = 0;
            maxLen = mmo.SelectionStart;
            // Stores the new caret so the next button inserts after this token.
            mintStart = maxLen;
            mmo.ScrollToCaret();
        }

#endregion
        #region 엑셀
        private void btnCategoryExcel_Click(object sender, EventArgs e)
        {
            // Sends the category grid to the shared Excel export helper.
            GridObjectMgr.FunctionExcel(grdGategoryAll, "", "");
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and is only disposed on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
