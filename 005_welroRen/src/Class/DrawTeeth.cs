/*
 * Draws compact tooth charts into grid cells through a DevExpress GraphicsCache, and each chart is
 * parsed from one encoded string. One form reads two-character pairs and places them on a single
 * row at a fixed 7-pixel pitch, mirrored left to right on request. The pipe-separated forms lay
 * two-digit codes out as four quadrants: the first digit picks the quadrant and the second digit
 * picks the slot, counted outward from the centre line. One of these forms draws linked circles.
 * The others draw coloured characters in a two-row grid split by a red crosshair, with column
 * width measured from the shared static font. The methods share no state except that font, so they
 * can be called in any order.
 */
using DevExpress.Utils.Drawing;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace welroRen.Class
{
    /// <summary>
    /// Stateless static helpers, and each call paints one chart at the caller's coordinates.
    /// </summary>
    public class DrawTeeth
    {
        /// <summary>
        /// A static 9-point font used for the circle labels in the elastic view. The two grid views
        /// use it only to measure the digit "8", which sets their column pitch and row height.
        /// </summary>
        static Font teethFont = new Font("맑은 고딕", 9);

        /// <summary>
        /// Reads teeth as consecutive two-character pairs: a position character ('1'–'8' or
        /// 'A'–'E') and a flag character. Each position maps to a column, and leftRight reverses
        /// the column order. Integer division by 2 drops an odd trailing character, so every flag
        /// index read below is in range.
        /// </summary>
        public static void CellDrawTeeth(GraphicsCache g, string teeth, Font font, Brush brush, float x, float y, bool leftRight)
        {
            // Every case that falls through to the drawing code assigns px first, so this starting
            // value is never drawn.
            float px = 0;

            // Column pitch in pixels. The eight columns start at x, x+7, … x+49.
            int step = 7;

            for (int i = 0; i < (teeth.Length / 2); i++)
            {
                // Letters 'A'–'E' share columns with digits '1'–'5'. Example with x=10: pair "3N"
                // gives px=10+14=24 when leftRight is false, and px=10+35=45 when it is true.
                switch (teeth[i * 2])
                {
                    case '1':
                    case 'A':
                        // With leftRight set, '1' goes to the rightmost column (x+49) and '8' to
                        // x. Otherwise '1' is at x and '8' at x+49.
                        if (leftRight )px = x + (step * 7); else px = x;
                        break;
                    case '2':
                    case 'B':
                        if (leftRight) px = x + (step * 6); else px = x + step;
                            break;
                    case '3':
                    case 'C':
                        if (leftRight) px = x + (step * 5);else px = x + (step * 2);
                        break;
                    case '4':
                    case 'D':
                        if (leftRight) px = x + (step * 4); else px = x + (step * 3);
                        break;
                    case '5':
                    case 'E':
                        if (leftRight) px = x + (step * 3); else px = x + (step * 4);
                        break;
                    case '6':
                        if (leftRight) px = x + (step*2);else px = x + (step * 5);
                        break;
                    case '7':
                        if (leftRight) px = x + (step );else px = x + (step*6) ;
                        break;
                    case '8':
                        if (leftRight) px = x + (0); else px = x + (step * 7);
                        break;
                    // Any other position character skips the whole pair without drawing, and later
                    // pairs are still processed.
                    default:
                        continue;
                }

                // Flag 'N' draws the position character itself with the caller's font and brush.
                if (teeth.Substring((i * 2) + 1, 1).Equals("N"))
                {
                    g.DrawString(teeth[(i*2)].ToString(), font, brush, px, y);
                }
                else
                {
                    // Flag 'I' draws the position character in bold Tahoma, dark green (0,102,0).
                    // Flag 'E' below does the same in red.
                    if (teeth.Substring((i * 2) + 1, 1).Equals("I"))
                    {
                        SolidBrush br = new SolidBrush(Color.FromArgb(0, 102, 0));
                        Font f = new Font("Tahoma", 9, FontStyle.Bold);                        
                        g.DrawString(teeth[(i * 2)].ToString(), f, br, px, y);
                    }
                    else if (teeth.Substring((i * 2) + 1, 1).Equals("P"))
                    {
                        // Flag 'P' draws "=" in place of the position character.
                        g.DrawString("=", font, brush, px, y);
                    }
                    else if (teeth.Substring((i * 2) + 1, 1).Equals("E"))
                    {
                        SolidBrush br = new SolidBrush(Color.Red);
                        Font f = new Font("Tahoma", 9, FontStyle.Bold);
                        g.DrawString(teeth[(i * 2)].ToString(), f, br, px, y);
                    }
                    else
                    {
                        // Any other flag character is itself drawn at the column in the caller's
                        // style. For example, "4X" draws "X" in column 3 (or 4 when mirrored).
                        g.DrawString(teeth[(i * 2) + 1].ToString(), font, brush, px, y);
                    }
                }

            }
        }

        /// <summary>
        /// Draws each pipe-separated code in tAll as a translucent blue 7×7 circle labelled with
        /// its second digit. Consecutive recognised codes are joined by a blue line in list order,
        /// not by position, so "11|21" draws a line across the centre.
        /// </summary>
        public static void CellDrawElasticTeeth(GraphicsCache g, string tAll, int left, int top, int width, int height)
        {
            // The slot pitch in pixels, which is also the circle diameter.
            int step = 7;
            // An empty token, such as one produced by a leading or trailing '|', falls into the
            // default case and breaks the line chain.
            string[] t = tAll.Split('|');
            // oldOK and nowOK record whether the previous and current tokens were drawn. A line is
            // drawn only when both are true.
            bool oldOK = false;
            bool nowOK = false;
            Point oldxy = new Point();
            Point xy = new Point();
            Pen p = new Pen(Color.Blue, 1);

            // y is the cell's vertical midline. Upper circles start 12 px above it and lower
            // circles 4 px below it, leaving a gap between the rows. Example: top=0, height=40
            // gives y=21, upper circles spanning 9–16 and lower circles spanning 25–32.
            int y = top + 1 + height / 2;
            // The two left-hand anchors start 3 px inside the cell.
            Point pUp0 = new Point(left+3, y-12);
            // The right-hand anchors start at the horizontal middle, 3 px offset. Example: left=0,
            // width=120 puts them at x=63.
            Point pUp1 = new Point(left + 3 + width / 2, y-12);
            Point pDn1 = new Point(left + 3 + width / 2, y + 4);
            Point pDn0 = new Point(left + 3, y + 4);
         
            // Each token is matched as a whole string, so codes with spaces or extra characters
            // hit the default case.
            foreach (string te in t)
            {
                // Saves the previous centre and drawn state before the switch can overwrite them,
                // so the connecting line runs from the last circle to this one.
                oldxy = xy;
                oldOK = nowOK;
                switch (te)
                {
                    // Upper-left quadrant: the second digit counts toward the centre, so "18" sits
                    // at pUp0.X and "11" at pUp0.X+49. Each stored point is offset (+4,+4) from
                    // the circle's corner, close to its centre.
                    case "18":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X, pUp0.Y, step, step));
                        xy = new Point(pUp0.X + 4, pUp0.Y + 4);
                        break;
                    case "17":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X + step, pUp0.Y, step, step));
                        xy = new Point(pUp0.X + step + 4, pUp0.Y + 4);
                        break;
                    case "16":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X + (step * 2), pUp0.Y, step, step));
                        xy = new Point(pUp0.X + (step * 2) + 4, pUp0.Y + 4);
                        break;
                    case "15":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X + (step * 3), pUp0.Y, step, step));
                        xy = new Point(pUp0.X + (step * 3) + 4, pUp0.Y + 4);
                        break;
                    case "14":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X + (step * 4), pUp0.Y, step, step));
                        xy = new Point(pUp0.X + (step * 4) + 4, pUp0.Y + 4);
                        break;
                    case "13":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X + (step * 5), pUp0.Y, step, step));
                        xy = new Point(pUp0.X + (step * 5) + 4, pUp0.Y + 4);
                        break;
                    case "12":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X + (step * 6), pUp0.Y, step, step));
                        xy = new Point(pUp0.X + (step * 6) + 4, pUp0.Y + 4);
                        break;
                    case "11":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp0.X + (step * 7), pUp0.Y, step, step));
                        xy = new Point(pUp0.X + (step * 7) + 4, pUp0.Y + 4);
                        break;

                    // Upper-right quadrant: "21" sits at the middle anchor and "28" 49 px to its
                    // right. Example: with pUp1.X=63, "23" fills a circle at x 77 and stores its
                    // centre at x 81.
                    case "21":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X, pUp1.Y, step, step));
                        xy = new Point(pUp1.X + 4, pUp1.Y + 4);
                        break;
                    case "22":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X + step, pUp1.Y, step, step));
                        xy = new Point(pUp1.X + step + 4, pUp1.Y + 4);
                        break;
                    case "23":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X + (step * 2), pUp1.Y, step, step));
                        xy = new Point(pUp1.X + (step * 2) + 4, pUp1.Y + 4);
                        break;
                    case "24":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X + (step * 3), pUp1.Y, step, step));
                        xy = new Point(pUp1.X + (step * 3) + 4, pUp1.Y + 4);
                        break;
                    case "25":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X + (step * 4), pUp1.Y, step, step));
                        xy = new Point(pUp1.X + (step * 4) + 4, pUp1.Y + 4);
                        break;
                    case "26":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X + (step * 5), pUp1.Y, step, step));
                        xy = new Point(pUp1.X + (step * 5) + 4, pUp1.Y + 4);
                        break;
                    case "27":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X + (step * 6), pUp1.Y, step, step));
                        xy = new Point(pUp1.X + (step * 6) + 4, pUp1.Y + 4);
                        break;
                    case "28":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pUp1.X + (step * 7), pUp1.Y, step, step));
                        xy = new Point(pUp1.X + (step * 7) + 4, pUp1.Y + 4);
                        break;

                    // Lower-right quadrant, laid out like the upper-right one but on the lower
                    // row.
                    case "31":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X, pDn1.Y, step, step));
                        xy = new Point(pDn1.X + 4, pDn1.Y + 4);
                        break;
                    case "32":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X + step, pDn1.Y, step, step));
                        xy = new Point(pDn1.X + step + 4, pDn1.Y + 4);
                        break;
                    case "33":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X + (step * 2), pDn1.Y, step, step));
                        xy = new Point(pDn1.X + (step * 2) + 4, pDn1.Y + 4);
                        break;
                    case "34":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X + (step * 3), pDn1.Y, step, step));
                        xy = new Point(pDn1.X + (step * 3) + 4, pDn1.Y + 4);
                        break;
                    case "35":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X + (step * 4), pDn1.Y, step, step));
                        xy = new Point(pDn1.X + (step * 4) + 4, pDn1.Y + 4);
                        break;
                    case "36":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X + (step * 5), pDn1.Y, step, step));
                        xy = new Point(pDn1.X + (step * 5) + 4, pDn1.Y + 4);
                        break;
                    case "37":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X + (step * 6), pDn1.Y, step, step));
                        xy = new Point(pDn1.X + (step * 6) + 4, pDn1.Y + 4);
                        break;
                    case "38":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn1.X + (step * 7), pDn1.Y, step, step));
                        xy = new Point(pDn1.X + (step * 7) + 4, pDn1.Y + 4);
                        break;

                    // Lower-left quadrant, mirroring the upper-left one: "48" is at the left edge
                    // and "41" next to the centre.
                    case "48":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X, pDn0.Y, step, step));
                        xy = new Point(pDn0.X + 4, pDn0.Y + 4);
                        break;
                    case "47":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X + step, pDn0.Y, step, step));
                        xy = new Point(pDn0.X + step + 4, pDn0.Y + 4);
                        break;
                    case "46":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X + (step * 2), pDn0.Y, step, step));
                        xy = new Point(pDn0.X + (step * 2) + 4, pDn0.Y + 4);
                        break;
                    case "45":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X + (step * 3), pDn0.Y, step, step));
                        xy = new Point(pDn0.X + (step * 3) + 4, pDn0.Y + 4);
                        break;
                    case "44":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X + (step * 4), pDn0.Y, step, step));
                        xy = new Point(pDn0.X + (step * 4) + 4, pDn0.Y + 4);
                        break;
                    case "43":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X + (step * 5), pDn0.Y, step, step));
                        xy = new Point(pDn0.X + (step * 5) + 4, pDn0.Y + 4);
                        break;
                    case "42":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X + (step * 6), pDn0.Y, step, step));
                        xy = new Point(pDn0.X + (step * 6) + 4, pDn0.Y + 4);
                        break;
                    case "41":
                        g.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), new Rectangle(pDn0.X + (step * 7), pDn0.Y, step, step));
                        xy = new Point(pDn0.X + (step * 7) + 4, pDn0.Y + 4);
                        break;
                    // An unrecognised token clears both flags, and the next token then copies the
                    // cleared nowOK into oldOK. In "11|12|x|13", only 11 and 12 are joined, and 13
                    // starts a new chain.
                    default:
                        oldOK = false;
                        nowOK = false;
                        continue;
                }
                SolidBrush sb = new SolidBrush(Color.Blue);
                // The label is the code's second digit. Its text origin sits at the circle's left
                // edge, 3 px above the circle's top.
                g.DrawString(te[1].ToString(), teethFont, sb, xy.X - 4, xy.Y - 7);
                nowOK = true;
                // nowOK has just been set, so this test effectively depends only on whether the
                // previous token was drawn.
                if (oldOK && nowOK)
                {
                    g.DrawLine(p, oldxy, xy);
                }
            }
            // The pen is created once per call and released after the loop.
            p.Dispose();
        }

        /// <summary>
        /// Draws pipe-separated entries, each made of a two-digit code plus a flag character, as
        /// coloured characters on a two-row grid split by a red crosshair. Left quadrants (1x/5x
        /// top, 4x/8x bottom) fill columns 0–7 with the second digit counting toward the centre.
        /// Right quadrants (2x/6x top, 3x/7x bottom) fill columns 8–15.
        /// </summary>
        public static void CellDrawTeeth(GraphicsCache g, string selectTooth, int left, int top, int width, int height)
        {
            // A null, empty or whitespace-only string draws nothing, not even the crosshair.
            if (string.IsNullOrWhiteSpace(selectTooth)) return;
            float px;
            Font f = new Font("맑은 고딕", 9);

            // The column pitch is the measured width of "8" in teethFont, so the grid scales with
            // that font rather than with the cell width.
            float letterWidth = (g.CalcTextSize("8", teethFont).Width);
            // The height argument is replaced by twice the text height of "8". Row placement and
            // the crosshair's vertical extent follow the font, not the value passed in.
            height = (int)(g.CalcTextSize("8", teethFont).Height * 2);    
            float[] ry = new float[9];

            // ry[0] is the top row's text origin, and ry[1] is half the computed height below it.
            ry[0] = top + 0.5f;
            ry[1] = ry[0] + height / 2;
            string tn = "";
            string te = "";

            SolidBrush blueBrush = new SolidBrush(Color.Blue);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush hhBrush = new SolidBrush(Color.FromArgb(0, 102, 0));
            // The horizontal red line runs across the full given width at half the computed
            // height.
            g.DrawLine(left, top + (height / 2), (left + width), (top + height / 2), Color.Red, 1);
            // The vertical red line sits at half the given width. Because columns are spaced by
            // letterWidth, it falls between columns 7 and 8 only when the width suits the font.
            g.DrawLine((left + width / 2), top, ((left + width / 2)), top + height, Color.Red, 1);
            string[] t = selectTooth.Split('|');
            foreach (string s in t)
            {
                // Blank entries, such as those produced by doubled or trailing pipes, are skipped.
                if (s.Trim().Equals(""))
                {
                    continue;
                }

                // Entries whose trimmed form is shorter than three characters are skipped, so the
                // Substring calls below always have three characters to read.
                if (s.Trim().Length < 3)
                {
                    continue;
                }

                // Fields are read from the untrimmed entry. A leading space shifts them, so " 18N"
                // yields code " 1", which matches no case and draws nothing.
                tn = s.Substring(0, 2);
                if (s.Length > 2)
                     te = s.Substring(2, 1);
                else
                    te = "";
                if (te == "N") te = "";
                // Codes outside the listed set, such as "19" or "56", draw nothing. In each case
                // "P" draws "=", "I" uses the dark green brush, "E" uses red, and anything else
                // uses blue.
                switch (tn)
                {
                    // The top-left slot is at left+2. Each step toward the centre adds one
                    // letterWidth.
                    case "18":
                        px = left + 2;
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "17":
                        px = (left + 2) + (letterWidth * 1);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "16":
                        px = (left + 2) + (letterWidth * 2);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px,  ry[0]);
                        break;
                    case "15":
                    // Codes 51–55 share columns with 11–15 but draw letters: second digit 1→"A"
                    // through 5→"E". Example with letterWidth=7, left=0: "52I" draws a dark green
                    // "B" at px=2+42=44.
                    case "55":
                        px = (left + 2) + (letterWidth * 3);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "E" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "14":
                    case "54":
                        px = (left + 2) + (letterWidth * 4);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "D" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "13":
                    case "53":
                        px = (left + 2) + (letterWidth * 5);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "C" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "12":
                    case "52":
                        px = (left + 2) + (letterWidth * 6);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "B" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "11":
                    case "51":
                        px = (left + 2) + (letterWidth * 7);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "A" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    // Right-hand columns start at left+4, a 2-pixel wider margin than the left
                    // side. Example with letterWidth=7, left=0: "23E" draws a red "3" at
                    // px=4+70=74, and "64P" draws "=" at px=81.
                    case "21":
                    case "61":
                        px = (left + 4) + (letterWidth * 8);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "A" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "22":
                    case "62":
                        px = (left + 4) + (letterWidth * 9);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "B" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "23":
                    case "63":
                        px = (left + 4) + (letterWidth * 10);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "C" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "24":
                    case "64":
                        px = (left + 4) + (letterWidth * 11);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "D" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "25":
                    case "65":
                        px = (left + 4) + (letterWidth * 12);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "E" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "26":
                        px = (left + 4) + (letterWidth * 13);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "27":
                        px = (left + 4) + (letterWidth * 14);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[0]);
                        break;
                    case "28":
                        px = (left + 4) + (letterWidth * 15);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px,  ry[0]);
                        break;
                    // The lower row mirrors the upper one: 4x/8x fill the left columns and 3x/7x
                    // the right columns, all at ry[1].
                    case "48":
                        px = left + 2;
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "47":
                        px = (left + 2) + (letterWidth * 1);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "46":
                        px = (left + 2) + (letterWidth * 2);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "45":
                    case "85":
                        px = (left + 2) + (letterWidth * 3);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "E" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "44":
                    case "84":
                        px = (left + 2) + (letterWidth * 4);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "D" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "43":
                    case "83":
                        px = (left + 2) + (letterWidth * 5);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "C" :   tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "42":
                    case "82":
                        px = (left + 2) + (letterWidth * 6);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "B" :   tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "41":
                    case "81":
                        px = (left + 2) + (letterWidth * 7);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "A" :   tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    // Codes 71–75 draw "A"–"E" in the same columns as 31–35.
                    case "31":
                    case "71":
                        px = (left + 4) + (letterWidth * 8);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "A" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "32":
                    case "72":
                        px = (left + 4) + (letterWidth * 9);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "B" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "33":
                    case "73":
                        px = (left + 4) + (letterWidth * 10);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "C" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "34":
                    case "74":
                        px = (left + 4) + (letterWidth * 11);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "D" :  tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "35":
                    case "75":
                        px = (left + 4) + (letterWidth * 12);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "E" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry[1]);
                        break;
                    case "36":
                        px = (left + 4) + (letterWidth * 13);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px,  ry[1]);
                        break;
                    case "37":
                        px = (left + 4) + (letterWidth * 14);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px,  ry[1]);
                        break;
                    case "38":
                        px = (left + 4) + (letterWidth * 15);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px,  ry[1]);
                        break;
                }
            }

            // The font and brushes created for this call are released after all entries are drawn.
            f.Dispose();
            blueBrush.Dispose();
            hhBrush.Dispose();
            redBrush.Dispose();
        }

        /// <summary>
        /// Uses the same two-row grid, column rules and flag colours as CellDrawTeeth, plus an
        /// optional fourth character that overlays a mark on the tooth's character. "E" or "C"
        /// overlays "X", and "I" or "B" overlays "/". The overlay is blue for "E" and "I" and red
        /// for "C" and "B".
        /// </summary>
        public static void CellDrawTeethPlan(GraphicsCache g, string selectTooth, int left, int top, int width, int height)
        {
            // A null, empty or whitespace-only string draws nothing.
            if (string.IsNullOrWhiteSpace(selectTooth)) return;
            float px = 0;

            // The column pitch and row height come from measuring "8" in teethFont. The passed
            // height is overwritten, just as in CellDrawTeeth.
            float letterWidth = (g.CalcTextSize("8", teethFont).Width);
            height = (int)(g.CalcTextSize("8", teethFont).Height * 2);
            // l1 is the left quadrants' starting x and l2 is the right quadrants' starting x. The
            // right side starts 2 px further in, past the crosshair.
            float l1 = left + 2;
            float l2 = left + 4;
            // ry0 is the upper row's text origin and ry1 the lower row's, half the computed height
            // apart.
            float ry0 = top+0.5f;
            float ry1 = ry0 + height / 2;

            string tn = "";
            string te = "";
            string te2 = "";

            Font f = new Font("맑은 고딕", 9);
            SolidBrush blueBrush = new SolidBrush(Color.Blue);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush hhBrush = new SolidBrush(Color.FromArgb(0, 102, 0));
            // Red crosshair: the horizontal line at half the computed height, the vertical line at
            // half the given width.
            g.DrawLine(left, top + (height / 2), (left + width), (top + height / 2), Color.Red, 1);
            g.DrawLine((left + width / 2), top, ((left + width / 2)), top + height, Color.Red, 1);
            string[] t = selectTooth.Split('|');
            foreach (string s in t)
            {
                // The overlay mark is reset for every entry, so a mark from the previous entry
                // cannot carry over to one with only three characters.
                te2 = "";
                if (s.Trim().Equals(""))
                {
                    continue;
                }
                // Only blank entries are filtered out. Every other entry must have at least three
                // characters, or Substring throws ArgumentOutOfRangeException.
                tn = s.Substring(0, 2);
                te = s.Substring(2, 1);
                // The fourth character is re-read when the overlay colour is chosen. Example:
                // "26NE" gives te="" and te2="X", drawing a blue "6" with a blue "X" over it.
                // "43EC" draws a red "3" with a red "X" over it.
                if (s.Length > 3)
                    te2 = s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("C") ? "X" : (s.Substring(3, 1).Equals("I") || s.Substring(3, 1).Equals("B")) ? "/" : "";
                // As in CellDrawTeeth, flag "N" becomes the default blue digit.
                if (te == "N") te = "";
                // Each case draws the base character first and the overlay second at the same
                // point, so the mark appears on top of the character.
                switch (tn)
                {
                    case "18":
                        px = l1;
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2,f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2,f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I"))  ? blueBrush : redBrush, px, ry0);
                        break;
                    case "17":
                        px = l1 + (letterWidth * 1);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        break;
                    case "16":
                        px = l1 + (letterWidth * 2);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    // Codes 51–55 draw letters "A"–"E" in the columns of 11–15, with any overlay
                    // drawn on top.
                    case "15":
                    case "55":
                        px = l1 + (letterWidth * 3);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "E" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "14":
                    case "54":
                        px = l1 + (letterWidth * 4);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "D" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "13":
                    case "53":
                        px = l1 + (letterWidth * 5);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "C" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "12":
                    case "52":
                        px = l1 + (letterWidth * 6);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "B" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        break;
                    case "11":
                    case "51":
                        px = l1 + (letterWidth * 7);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("5") ? "A" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    // Right-hand upper columns 8–15 start at l2. Example with letterWidth=7,
                    // left=0: "22" lands at px=4+63=67.
                    case "21":
                    case "61":
                        px = l2 + (letterWidth * 8);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "A" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "22":
                    case "62":
                        px = l2 + (letterWidth * 9);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "B" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "23":
                    case "63":
                        px = l2 + (letterWidth * 10);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "C" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "24":
                    case "64":
                        px = l2 + (letterWidth * 11);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "D" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "25":
                    case "65":
                        px = l2 + (letterWidth * 12);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("6") ? "E" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "26":
                        px = l2 + (letterWidth * 13);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "27":
                        px = l2 + (letterWidth * 14);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    case "28":
                        px = l2 + (letterWidth * 15);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry0);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry0);
                        break;
                    // Lower row at ry1. Code 48 is at the left edge, and each lower code uses the
                    // column of the upper code with the same second digit.
                    case "48":
                        px = l1;
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "47":
                        px = l1 + (letterWidth * 1);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "46":
                        px = l1 + (letterWidth * 2);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "45":
                    case "85":
                        px = l1 + (letterWidth * 3);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "E" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "44":
                    case "84":
                        px = l1 + (letterWidth * 4);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "D" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "43":
                    case "83":
                        px = l1 + (letterWidth * 5);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "C" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "42":
                    case "82":
                        px = l1 + (letterWidth * 6);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "B" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "41":
                    case "81":
                        px = l1 + (letterWidth * 7);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("8") ? "A" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    // Codes 71–75 draw "A"–"E" in the columns of 31–35 on the lower row.
                    case "31":
                    case "71":
                        px = l2 + (letterWidth * 8);
                        g.DrawString(te.Equals("P") ? "=" :  tn.StartsWith("7") ? "A" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "32":
                    case "72":
                        px = l2 + (letterWidth * 9);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "B" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "33":
                    case "73":
                        px = l2 + (letterWidth * 10);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "C" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "34":
                    case "74":
                        px = l2 + (letterWidth * 11);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "D" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "35":
                    case "75":
                        px = l2 + (letterWidth * 12);
                        g.DrawString(te.Equals("P") ? "=" : tn.StartsWith("7") ? "E" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "36":
                        px = l2 + (letterWidth * 13);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "37":
                        px = l2 + (letterWidth * 14);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                    case "38":
                        px = l2 + (letterWidth * 15);
                        g.DrawString(te.Equals("P") ? "=" : tn.Substring(1, 1), f, te.Equals("I") ? hhBrush : (te.Equals("E") ? redBrush : blueBrush), px, ry1);
                        if (!string.IsNullOrEmpty(te2)) g.DrawString(te2, f, (s.Substring(3, 1).Equals("E") || s.Substring(3, 1).Equals("I")) ? blueBrush : redBrush, px, ry1);
                        break;
                }
            }

            // The font and brushes created for this call are released once every entry is drawn.
            f.Dispose();
            blueBrush.Dispose();
            hhBrush.Dispose();
            redBrush.Dispose();
        }
    }
}
