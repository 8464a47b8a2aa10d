/*
 * Renders a single character as a 16 by 16 bitmap. The input is checked first, then the square is
 * filled with the background colour and the character is drawn in a shared font at a per-letter
 * horizontal offset. The caller receives the bitmap and owns it from then on.
 */
using System;
using System.Drawing;

namespace iProCloud.Util
{
    /// <summary>
    /// Graphics를 Image로 만들어주는 기능이 있는 GraphicsHelper 클래스입니다.
    /// </summary>
    public class GraphicsHelper
    {
        /// <summary>
        /// 알파벳 Image 제조 (지정한 알파벳으로 Font가 지정되어 이미지가 그려거집니다.)
        /// </summary>
        /// <param name="alphabet">ABCDE (알파벳 1개만 전달해야합니다.)</param>
        /// <param name="foreColor">글자색</param>
        /// <param name="backgroundColor">배경색</param>
        /// <returns>Graphics를 Image로 제조해줍니다.</returns>
        public static Image GetAlphabetImage(string alphabet, Color foreColor, Color backgroundColor)
        {
            // Null, empty, multi-character or Color.Empty input throws a plain Exception before
            // any GDI+ object is created.
            if (string.IsNullOrEmpty(alphabet))
                throw new Exception("alphabet 이 널이거나 값이 없습니다.");

            if (alphabet.Length > 1)
                throw new Exception("alphabet의 글자가 1개가 넘습니다.");

            if (foreColor == Color.Empty || backgroundColor == Color.Empty)
                throw new Exception("색상이 널이거나 값이 없습니다.");

            // The size is fixed at 16 by 16 pixels, and the fill and the offsets below assume it.
            Image img = new Bitmap(16, 16);
            Graphics g = Graphics.FromImage(img);
            Brush foreBrush = new SolidBrush(foreColor);
            Brush backgroundBrush = new SolidBrush(backgroundColor);

            // Background
            g.FillRectangle(backgroundBrush, 0, 0, 16, 16);

            // Alphabet
            float xFix = 0;
            switch (alphabet)
            {
                case "E":
                case "F":
                    xFix = 2f;
                    break;

                case "I":
                    xFix = 4f;
                    break;

                case "J":
                    xFix = 3f;
                    break;

                case "L":
                    xFix = 2f;
                    break;

                case "M":
                    xFix = -1f;
                    break;

                case "N":
                case "O":
                    xFix = 0f;
                    break;

                case "Q":
                    xFix = 0f;
                    break;

                case "W":
                    xFix = -2f;
                    break;
                
                case "Z":
                    xFix = 2f;
                    break;

                default:
                    xFix = 1f;
                    break;
            }

            // y is -2, which lifts the glyph inside the square; the font comes from
            // RXCommon.RXCommon.mFontBAlphabet.
            g.DrawString(alphabet, RXCommon.RXCommon.mFontBAlphabet, foreBrush, xFix, -2f);

            // The brushes and the Graphics are disposed here, but the returned image stays open
            // for the caller.
            backgroundBrush.Dispose();
            foreBrush.Dispose();
            g.Dispose();

            return img;
        }
    }
}
