/*
 * Provides a two-box input for a 주민번호: a 6-digit front box and a 7-digit back box, joined by a
 * dash label. Each box's TextChanged handler re-runs validation, colours both boxes and raises
 * RRNChanged; the back box's handler also keeps the real digits in its Tag. The back box shows
 * every digit while focused but only its first digit plus asterisks after focus leaves, so RRN and
 * RRNRight read the Tag rather than the visible text. Key filters limit typing to digits and
 * editing keys, and focus moves between the boxes when the front part is complete or on backspace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.iProControl.ComControl
{
    public partial class ucRRN : UserControl
    {
        //[주민번호 입력]
        public delegate void EventHandleRRNChanged(object sender, EventArgs e);
        /// <summary>
        /// Raised after each text change in either box, including changes made by the RRN setter
        /// and Clear, but not by masking or revealing the back part.
        /// </summary>
        public event EventHandleRRNChanged RRNChanged;
        #region ♣ 전역변수 모음♣

        /// <summary> 올바른 주민번호인지 </summary>
        bool mIsValid = false;
        #endregion;

        #region ♣ 속성 ♣

        /// <summary> 유효한 주민번호인경우 True / 아닌경우 False </summary>
        public bool IsValid
        {
            get
            {
                // Holds the result of the last mfnValidCheck run, so it stays false until both
                // parts are complete and pass RRNValidCheck.
                return mIsValid;
            }
        }
        /// <summary> 주민번호 </summary>
        public string RRN { get { return TxtRRNBirth.Text + "-" + (TxtRRNValid.Tag == null ? "" : TxtRRNValid.Tag.ToString()); } set { TxtRRNBirth.ResetText(); TxtRRNValid.ResetText(); string wValue = value.Replace("-", ""); string wValue2 = value.Replace("-", ""); for (int i = 0; i < wValue2.Length; i++) { char wStr = wValue2[i]; if (!Char.IsDigit(wStr)) { wValue += wStr.ToString(); } } if (wValue.Length >= 6) { TxtRRNBirth.Text = wValue.Substring(0, 6); TxtRRNValid.Text = wValue.Remove(0, 6); } else { TxtRRNBirth.Text = wValue; } mfnSetRRNVisible(false); } }
        /// <summary>
        /// Values that are not exactly 6 characters are ignored; an accepted value goes through
        /// TxtRRNBirth_TextChanged, which moves focus to the back box.
        /// </summary>
        public string RRNLeft { get { return TxtRRNBirth.Text; } set { if (value.Length != 6) { return; } TxtRRNBirth.Text = value; } }
        /// <summary>
        /// Returns the unmasked digits kept in Tag, never the asterisk text, and an empty string
        /// before anything has been typed.
        /// </summary>
        public string RRNRight { get { if (TxtRRNValid.Tag == null) { return ""; } else { return TxtRRNValid.Tag.ToString(); } } }
        #endregion;
        #region ♣ 생성자 ♣
        public ucRRN()
        {
            InitializeComponent();
            // Runs once on the empty boxes so the control starts out invalid with red text.
            mfnValidCheck();
        }
        #endregion;

        #region ♠ 일반 메서드 ♠
        public void Clear()
        {
            TxtRRNBirth.Text = "";
            // Clearing through Text lets the back box handler reset Tag to empty and re-run
            // validation.
            TxtRRNValid.Text = "";
        }
        /// <summary>
        /// Rejects any non-numeric character, and rejects parts that are not exactly 6 and 7
        /// characters long. A front part of 201001 or more with a back part starting with 3, 4, 7
        /// or 8 is accepted without the checksum. Otherwise the first 12 digits are weighted 2 to 9
        /// and then 2 to 5, and the digit derived from their sum must equal the 13th digit.
        /// </summary>
        public static bool RRNValidCheck(string pBirth, string pValid)
        {
            foreach (char item in pBirth + pValid)
            {
                if (!char.IsNumber(item))
                {
                    return false;
                }
            }
            if (pBirth.Length.Equals(6) && pValid.Length.Equals(7))
            {
                if (Convert.ToInt32(pBirth) >= 201001 && "3478".Contains(pValid[0].ToString()))
                {
                    return true;
                }
                int[] wRRN = new int[12];
                for (int i = 0; i < wRRN.Length; i++)
                    wRRN[i] = Convert.ToInt32((pBirth + pValid)[i].ToString());
                int wCheckDigit = Convert.ToInt32(pValid[6].ToString());
                int wAddDigit = 0;
                for (int i = 0; i < wRRN.Length; i++)
                    wAddDigit += wRRN[i] * ((i % 8) + 2);
                if ("901234".Contains(wRRN[6].ToString()))
                {
                    // Example: a weighted sum of 200 gives 200 % 11 = 2, then 11 - 2 = 9, then 9 %
                    // 10 = 9, so the last digit must be 9.
                    wAddDigit = ((11 - (wAddDigit % 11)) % 10);
                }
                else
                {
                    // A back part starting with 5 to 8 shifts the result by 2, so the same sum of
                    // 200 gives (9 + 2) % 10 = 1.
                    wAddDigit = (((11 - (wAddDigit % 11)) % 10) + 2) % 10;
                }
                return wAddDigit == wCheckDigit;
            }
            else
            {
                return false;
            }
        }

        private void mfnValidCheck()
        {
            // The Tag is checked instead of the displayed text, so validity still holds while the
            // back box shows asterisks.
            bool rValuse = TxtRRNBirth.Text.Length.Equals(6) && TxtRRNValid.Tag != null && TxtRRNValid.Tag.ToString().Length.Equals(7) ? RRNValidCheck(TxtRRNBirth.Text, TxtRRNValid.Tag.ToString()) : false;
            if (rValuse)
            {
                TxtRRNBirth.ForeColor = Color.Black;
                TxtRRNValid.ForeColor = Color.Black;
                mIsValid = true;
            }
            else
            {
                TxtRRNBirth.ForeColor = Color.Red;
                TxtRRNValid.ForeColor = Color.Red;
                mIsValid = false;
            }
        }
        /// <summary> 주민번호 * 보이기 혹 숨기기 </summary>
        /// <param name="pVisible">True면 뒷자리 전체 표시, False면 첫자리 외 * 표시</param>
        private void mfnSetRRNVisible(bool pVisible)
        {
            // Does nothing until the back box has stored digits.
            if (TxtRRNValid.Tag == null || string.IsNullOrEmpty(TxtRRNValid.Tag.ToString()))
            {
                return;
            }
            // Only a complete 7-character back part is masked or revealed; a partial entry stays
            // as typed.
            if (!TxtRRNValid.Text.Length.Equals(7))
            {
                return;
            }
            string wValue = TxtRRNValid.Tag.ToString();
            string wValue2 = wValue[0].ToString();
            for (int i = 1; i < wValue.Length; i++)
            {
                wValue2 += pVisible ? wValue[i].ToString() : "*";
            }
            // The handler is detached while the display text is swapped, so masking neither
            // re-runs validation nor raises RRNChanged, and Tag keeps the real digits.
            TxtRRNValid.TextChanged -= new EventHandler(TxtRRNValid_TextChanged);
            TxtRRNValid.Text = wValue2;
            TxtRRNValid.TextChanged += new EventHandler(TxtRRNValid_TextChanged);
        }
        private bool mfnCheckValidKey(int pKeyValue)
        {
            // 96 to 105 are the numeric keypad digit key codes.
            if (pKeyValue >= 96 && pKeyValue <= 105)
            {
                return true;
            }
            else if (Char.IsDigit((char)pKeyValue))
            {
                return true;
            }
            else if (Char.IsControl((char)pKeyValue))
            {
                // Control characters let Backspace (8) through.
                return true;
            }
            else if (pKeyValue == 46 || pKeyValue == 36 || pKeyValue == 35 || pKeyValue == 45 || pKeyValue == 37 
                || pKeyValue == 39 || pKeyValue == 38 || pKeyValue == 40 || pKeyValue == 13)
            {
                // Allows Delete, Home, End, Insert, the four arrow keys and Enter.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion;
        #region ♦ 이벤트 처리 ♦
        private void TxtRRNBirth_TextChanged(object sender, EventArgs e)
        {
            if (TxtRRNBirth.Text.Length.Equals(6))
            {
                // Moving focus fires TxtRRNValid_Enter, which reveals the back part for editing.
                TxtRRNValid.Focus();
            }
            mfnValidCheck();
            this.RRNChanged?.Invoke(this, EventArgs.Empty);
        }

        private void TxtRRNValid_TextChanged(object sender, EventArgs e)
        {
            if (!TxtRRNValid.Text.Contains("*"))
            {
                // Text that contains asterisks is the masked display, so it must not replace the
                // stored digits.
                TxtRRNValid.Tag = TxtRRNValid.Text;
            }
            mfnValidCheck();
            this.RRNChanged?.Invoke(this, EventArgs.Empty);
        }

        private void TxtRRNBirth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                // C is neither a digit nor an editing key, so Ctrl+C is let through explicitly to
                // allow copying.
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = !mfnCheckValidKey(e.KeyValue);
            }
        }
        private void TxtRRNValid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = !mfnCheckValidKey(e.KeyValue);
            }
            // Backspace in an empty back box sends focus back to the front box.
            if (TxtRRNValid.Text.Length.Equals(0) && e.KeyCode == Keys.Back)
            {
                TxtRRNBirth.Focus();
            }
        }
        private void TxtRRNValid_Enter(object sender, EventArgs e)
        {
            mfnSetRRNVisible(true);
        }

        private void TxtRRNValid_Leave(object sender, EventArgs e)
        {
            // Hides all but the first back digit once focus leaves; entering the box shows them
            // again.
            mfnSetRRNVisible(false);
        }
        #endregion;
    }
}
