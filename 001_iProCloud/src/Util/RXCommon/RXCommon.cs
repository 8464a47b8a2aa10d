using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.Util.RXCommon
{
    /// <summary>
    /// Fonts and formats shared by the appointment and visit boards. The print fonts are replaced
    /// by the print preview with the face and size the user picks.
    /// </summary>
    public class RXCommon
    {
        public static Font mFont = new Font("맑은 고딕", 9F, FontStyle.Regular);
        public static Font mFontB = new Font("맑은 고딕", 9F, FontStyle.Bold);
        public static Font mFont9 = new Font("맑은 고딕", 9F, FontStyle.Regular);
        public static Font mPrintFont = new Font("맑은 고딕", 9F, FontStyle.Regular);
        public static Font mPrintFontB = new Font("맑은 고딕", 9F, FontStyle.Bold);
        public static Font mPrintFontS = new Font("맑은 고딕", 9F, FontStyle.Strikeout);
        public static Font mPrintFontBS = new Font("맑은 고딕", 9F, FontStyle.Bold | FontStyle.Strikeout);
        /// <summary>The C/A, B/A mark drawn across a broken or cancelled appointment.</summary>
        public static Font mFontWatermark = new Font("맑은 고딕", 14F, FontStyle.Bold);
        /// <summary>One letter on a 16 x 16 appointment type icon.</summary>
        public static Font mFontBAlphabet = new Font("맑은 고딕", 9F, FontStyle.Bold);
        public static StringFormat mSFcenter = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

        /// <summary>One appointment log file a day under Logs.</summary>
        public static string mLogFilePath
        {
            get { return Application.StartupPath + "\\Logs\\LogApp" + DateTime.Now.ToString("yyyyMMdd") + ".log"; }
        }
    }

    /// <summary>
    /// The visit status changes offered on a visit row.
    /// </summary>
    public enum VisitStatus
    {
        접수취소,
        진료실보내기,
        진료실보내기취소,
        진료완료,
        진료완료취소,
        완료,
        완료취소
    }
}
