using System.Windows.Forms;

namespace iProCloud.Util
{
    /// <summary>
    /// 입력 컨트롤 키 처리 공통
    /// </summary>
    public static partial class KeyObjectMgr
    {
        /// <summary>엔터키를 누르면 다음 컨트롤로 이동한다.</summary>
        public static void EnterKeySend(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            SendKeys.Send("{TAB}");
        }

        /// <summary>숫자(와 bolMinus이면 '-')와 편집키만 받는다.</summary>
        public static void InputOnlyNumber_KeyPress(object sender, KeyPressEventArgs e, bool bolMinus)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) return;
            if (bolMinus && e.KeyChar == '-') return;
            e.Handled = true;
        }

        /// <summary>한글은 받지 않는다.</summary>
        public static void InputNoHangle_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if ((c >= '\uAC00' && c <= '\uD7A3') || (c >= '\u3131' && c <= '\u318E') || (c >= '\u1100' && c <= '\u11FF'))
                e.Handled = true;
        }

        /// <summary>Ctrl+Enter: 포커스 받은 입력칸의 글에 줄바꿈을 붙여 돌려준다. 다른 키는 "".</summary>
        public static string InputNewLine(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || !e.Control) return "";
            Control c = Form.ActiveForm;
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            return c == null ? "" : c.Text + System.Environment.NewLine;
        }
    }
}
