/*
 * Gives each of eight day-off types a background and a font colour picker. On load it reads page
 * CreateDayoffColor with tag S and matches rows by type name. UpdateSave writes all sixteen
 * colours back as one batch under the same tag. SettingSaveMode and showCloseBtn control which of
 * the form's own buttons show when it is embedded.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.JX
{
    /// <summary>
    /// 휴무 색상 설정: a background (Gubun 'B') and a font (Gubun 'F') colour per day-off type (the types 1–8 of CreateUserHoliday),
    /// kept in DayoffColor (page CreateDayoffColor S). Embedded in the appointment settings it saves through UpdateSave.
    /// </summary>
    public class CreateDayoffColor : XtraForm
    {
        private static readonly string[] Types = { "휴가", "연차", "비번", "강의", "학회", "검진", "반차", "기타" };
        private readonly DBJX _dbJX = new DBJX();
        private readonly ColorPickEdit[] mBack = new ColorPickEdit[Types.Length];
        private readonly ColorPickEdit[] mFont = new ColorPickEdit[Types.Length];
        private readonly SimpleButton btnSave = new SimpleButton { Text = "저 장" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "닫 기" };

        public CreateDayoffColor()
        {
            Name = "CreateDayoffColor";
            Text = "휴무 색상 설정";
            // With eight types the height is 60 + 8 × 30 = 300.
            ClientSize = new Size(330, 60 + Types.Length * 30);
            Controls.Add(new Label { Text = "배경색", Location = new Point(110, 10), AutoSize = true });
            Controls.Add(new Label { Text = "글자색", Location = new Point(220, 10), AutoSize = true });
            for (int i = 0; i < Types.Length; i++)
            {
                Controls.Add(new Label { Text = Types[i], Location = new Point(14, 38 + i * 30), AutoSize = true });
                mBack[i] = new ColorPickEdit();
                mBack[i].SetBounds(110, 34 + i * 30, 100, 24);
                mFont[i] = new ColorPickEdit();
                mFont[i].SetBounds(220, 34 + i * 30, 100, 24);
                Controls.Add(mBack[i]);
                Controls.Add(mFont[i]);
            }
            // The buttons sit just below the last picker row, at y = 30 + 240 + 4 = 274.
            btnSave.SetBounds(150, 30 + Types.Length * 30 + 4, 80, 25);
            btnClose.SetBounds(240, 30 + Types.Length * 30 + 4, 80, 25);
            // Setting DialogResult closes the form when it was shown as a dialog, after the save
            // has run.
            btnSave.Click += (s, e) => { UpdateSave(); DialogResult = DialogResult.OK; };
            btnClose.Click += (s, e) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Load += (s, e) => mfnCommonOpen();
        }

        /// <summary>Shows or hides the close button (shown when opened from the holiday screen).</summary>
        public void showCloseBtn(bool pShow)
        {
            btnClose.Visible = pShow;
        }

        /// <summary>False when embedded: the host's save button calls UpdateSave, so the own save button is hidden.</summary>
        public void SettingSaveMode(bool pSelfSave)
        {
            // This hides the close button too, so a later showCloseBtn(true) brings back only the
            // close button; the order of these two calls decides what shows.
            btnSave.Visible = pSelfSave;
            btnClose.Visible = pSelfSave;
        }

        private void mfnCommonOpen()
        {
            DataTable dt = _dbJX.ExecuteData(Name, "S");
            for (int i = 0; i < Types.Length; i++)
            {
                // Rows are matched by CodeName text, not by code, and only the first match is
                // used. A type with no row gets a white background and black font.
                DataRow[] rows = dt.Select($"CodeName = '{Types[i]}'");
                // Colours are stored as the signed ARGB integer; opaque white is -1. Text that
                // doesn't parse falls back to the default.
                mBack[i].Color = rows.Length > 0 && int.TryParse(rows[0]["AppColor"].ToString(), out int b) ? Color.FromArgb(b) : Color.White;
                mFont[i].Color = rows.Length > 0 && int.TryParse(rows[0]["FontColor"].ToString(), out int f) ? Color.FromArgb(f) : Color.Black;
            }
        }

        public void UpdateSave()
        {
            // Each type adds two parameter arrays, B and then F, so the batch always holds 16
            // entries.
            ArrayList rows = new ArrayList();
            for (int i = 0; i < Types.Length; i++)
            {
                rows.Add(Row(i, "B", mBack[i].Color));
                rows.Add(Row(i, "F", mFont[i].Color));
            }
            _dbJX.ExecuteNonQuery(Name, "S", rows);
            iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, Text);
        }

        private static MySqlParameter[] Row(int pIndex, string pGubun, Color pColor)
        {
            // The code string is the one-based index, and the colour is its ARGB integer as text;
            // for example, Color.Red becomes "-65536".
            return new MySqlParameter[] { new MySqlParameter("@iCode", (pIndex + 1).ToString()), new MySqlParameter("@iGubun", pGubun),
                new MySqlParameter("@iCodeName", Types[pIndex]), new MySqlParameter("@iColor", pColor.ToArgb().ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) };
        }
    }
}
