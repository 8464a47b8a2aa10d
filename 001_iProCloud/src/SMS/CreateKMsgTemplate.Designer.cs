namespace iProCloud.SMS
{
    partial class CreateKMsgTemplate
    {
        private void txtRequestName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                txtRequestContent.Focus();
        }

        private void txtRequestContent_Click(object sender, System.EventArgs e)
        {
            mintStart = txtRequestContent.SelectionStart;
        }

        private void txtRequestContent_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            mintStart = txtRequestContent.SelectionStart;
            if (txtRequestContent.Text.Length > 900 && !txtRequestContent.Properties.ReadOnly)
            {
                if (txtRequestContent.Tag == null)
                {
                    welroRen.Control.iProMessageBox.Show("치환문구 적용시 메시지 길이가 변경될 수 있으며 메시지가 1000자 초과시 'Text 크기 오류'로 전송되지 않습니다.\r\n\r\n예) 치환 전:#{치과명} (6자) -> 치환 후:행복미소가득치과(8자)", "메시지 길이 경고", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2, -1, -1, false);
                    txtRequestContent.Tag = "900이상";
                }
            }
            else
            {
                txtRequestContent.Tag = null;
            }
        }

        private void txtRequestContent_Leave(object sender, System.EventArgs e)
        {
            if (txtRequestContent.SelectionStart == txtRequestContent.Text.Length)
                mintStart = txtRequestContent.Text.Length;
        }

        private void BtnName_Click(object sender, System.EventArgs e)
        {
            BtnWord_Click(sender, txtRequestContent);
        }

        private void BtnWord_Click(object sender, DevExpress.XtraEditors.MemoEdit mmo)
        {
            if (txtRequestContent.Properties.ReadOnly) return;
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            var len = mmo.Text.Length;
            int j = mintStart;

            if (j > len) j = 0;

            switch (btn.Text)
            {
                case "리콜날짜":
                    mmo.Text = mmo.Text.Substring(0, j) + "#{리콜}" + mmo.Text.Substring(j, len - j);
                    break;
                case "최종내원":
                    mmo.Text = mmo.Text.Substring(0, j) + "#{최종내원일}" + mmo.Text.Substring(j, len - j);
                    break;
                case "080":
                    mmo.Text = mmo.Text.Substring(0, j) + "#{080번호}" + mmo.Text.Substring(j, len - j);
                    break;
                default:
                    mmo.Text = mmo.Text.Substring(0, j) + "#{" + btn.Text + "}" + mmo.Text.Substring(j, len - j);
                    break;
            }
            mmo.Focus();
            
            if (btn.Text == "리콜날짜")
                mmo.SelectionStart = j + 5;
            else if (btn.Text == "최종내원")
                mmo.SelectionStart = j + 8;
            else if (btn.Text == "080")
                mmo.SelectionStart = j + 8;
            else
                mmo.SelectionStart = j + btn.Text.Length + 3;
            mmo.SelectionLength = 0;
            j = mmo.SelectionStart;
            mintStart = j;
            mmo.ScrollToCaret();
        }

        private void btnCategoryExcel_Click(object sender, System.EventArgs e)
        {
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdGategoryAll, "", "");
        }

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
