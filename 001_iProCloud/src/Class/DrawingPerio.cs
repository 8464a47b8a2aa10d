/*
 * Draws periodontal chart lines for 16 upper and 16 lower tooth slots into an off-screen bitmap,
 * which is painted over a DevExpress PictureEdit. Values come from two GridViews, three cells per
 * tooth, and mfnGetPerioLineInfo turns them into pairs of Bezier curves. The results are cached as
 * DrawPerioLines in a 32-slot Hashtable. All coordinates derive from the box size, padding and
 * ruler scale in mbaseInfo, so mfnInitDrawBaseInfo and SetPaddingSpace must fill it before any
 * line is computed. Each redraw rebuilds the whole bitmap from the Hashtable and invalidates the
 * control, whose Paint handler copies the bitmap onto it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Model;

namespace iProCloud.Class
{
    /// <summary>
    /// The constructor hooks this object to the control and draws at once, so both grids must
    /// already hold their rows when it is created.
    /// </summary>
    public class DrawingPerio
    {
        private PictureEdit mPictureEdit;
        private GridView upperGrid;
        private GridView lowerGrid;

        private List<TXPerio> txPerios;

        /// <summary>
        /// Off-screen buffer rebuilt by mfnPaintBuffer on each redraw; null means the Paint handler
        /// overlays nothing.
        /// </summary>
        private Bitmap mDrawBitmap;

        private string[] codes = { "PPD", "REC", "ENR" };
        #region 기본 사이즈
        /// <summary>
        /// Layout shared by every coordinate calculation, filled first by mfnInitDrawBaseInfo and
        /// then by SetPaddingSpace.
        /// </summary>
        struct BaseDrawRectInfo
        {
            public RectangleF TeethBoxSize;         //이미지에서 치아하나당의 사각형의 크기
            public RectangleF TeethDrawingAreaSize; //그리기영역의 사각형크기 ( 이미지에서 치아하나당 사각형에서의 패딩영역을 뺀값 )
            public PaddingF padding;
            public float teethHeadHeight;           //왼쪽 왼쪽 부터 그려질 치아헤드쪽의 치아부위 ex)윗쪽어금니의 경우 아랫쪽 잇몸 근처임 (이런곳을 치아머리라고한다)
            /// <summary>
            /// Equals one twentieth of the drawing-area height minus teethHeadHeight, so a clamped
            /// value of 20 spans that whole height.
            /// </summary>
            public float RullerSize;                //수치가 1일때 그려질 크기
        }
        struct PaddingF
        {
            public float Left;
            public float Right;
            public float Top;
            public float Bottom;
        }
        private BaseDrawRectInfo mbaseInfo;
        #endregion

        /// <summary>
        /// One curve for one tooth, split into a left Bezier (Lp1..Lp4) and a right Bezier
        /// (Rp1..Rp4) that meet at the box's horizontal centre.
        /// </summary>
        private struct DrawInfo    //그려질 선의 기본정보
        {
            public PointF Lp1;
            public PointF Lp2;
            public PointF Lp3;
            public PointF Lp4;

            public PointF Rp1;
            public PointF Rp2;
            public PointF Rp3;
            public PointF Rp4;

            /// <summary>
            /// Stays null when the grid row had no values, and mfnPaintBuffer skips any line whose
            /// pen is null.
            /// </summary>
            public Pen drawPen;

            /// <summary>
            /// Hold the three input values after clamping to 20; mfnGetPPDLineInfo reads them back
            /// to stack a PPD curve on an existing line.
            /// </summary>
            public float GraduationL;
            public float GraduationM;
            public float GraduationR;
        }
        struct DrawPerioLines
        {
            /// <summary>
            /// When set, mfnPaintBuffer hatches the whole box and ignores the three lines.
            /// </summary>
            public bool Missing;

            public DrawInfo ppdLine;
            public DrawInfo recLine;
            public DrawInfo enrLine;

        }
        /// <summary>
        /// Keys 0 to 15 are upper-row slots and 16 to 31 are lower-row slots; each value is null or
        /// a boxed DrawPerioLines, so writing a slot replaces the whole record.
        /// </summary>
        private System.Collections.Hashtable mhtDrawMe;
        public DrawingPerio(PictureEdit p_pictureEdit, List<TXPerio> p_dsTeeth, GridView p_upperGrid, GridView p_lowerGrid, string p_Acdang)
        {
            upperGrid = p_upperGrid;
            lowerGrid = p_lowerGrid;
            txPerios = p_dsTeeth;

            mPictureEdit = p_pictureEdit;
            mPictureEdit.Paint += new PaintEventHandler(mPictureEdit_Paint);
            mPictureEdit.BackgroundImageChanged += new EventHandler(mPictureEdit_BackgroundImageChanged);
            // Sized from the control at construction; mfnPaintBuffer replaces it with a fresh
            // bitmap of the current size on every redraw.
            mDrawBitmap = new Bitmap(mPictureEdit.Size.Width, mPictureEdit.Size.Height);

            // Must run before SetPaddingSpace, which derives the drawing area and ruler size from
            // TeethBoxSize.
            mfnInitDrawBaseInfo();
            // Must exist before the first draw, since mfnOneDraw writes into it and mfnPaintBuffer
            // loops over its Count.
            mfnHashTableInit();
            // Sets the default layout and draws once with the upper geometry; the next line then
            // redraws with the caller's value, which decides the final picture.
            SetPaddingSpace(3f, 3f, 4f, 4f, 30f, "UpperAkdang");
            mfnAllDraw(p_Acdang);

        }
        /// <summary>
        /// Both divisions are integer divisions of the control size, so a width of 810 gives boxes
        /// 50 wide and any remainder is left at the right edge.
        /// </summary>
        private void mfnInitDrawBaseInfo()
        {//mPictureEdit.Size.Width / 16 : 치아의 갯수에 따르는 치아하나가 차지하는 사각형의 가로길이 
            //mPictureEdit.Size.Height / 2 : 윗쪽/아랫쪽 

            mbaseInfo.TeethBoxSize.Width = (mPictureEdit.Size.Width / 16);
            mbaseInfo.TeethBoxSize.Height = (mPictureEdit.Size.Height / 2);
        }
        /// <summary>
        /// Pre-creates all 32 keys with null so that Count is 32 and mfnPaintBuffer can read every
        /// index.
        /// </summary>
        private void mfnHashTableInit()
        {
            mhtDrawMe = new System.Collections.Hashtable();
            for (int i = 0; i < 32; i++)
            {
                mhtDrawMe.Add(i, null);
            }
        }
        /// <summary>
        /// Recomputes one tooth column (upper slot and lower slot together) and then rebuilds and
        /// repaints the entire bitmap, not just that column.
        /// </summary>
        public void mfnOneDraw(int p_teethIndex, string p_acdang)
        {
            if (mfnMissingCheck(p_teethIndex, p_acdang))
            {
                // A single Missing record is stored in both slots, so upper and lower boxes of the
                // column are hatched together.
                DrawPerioLines stDsp = new DrawPerioLines();
                stDsp.Missing = true;
                mhtDrawMe[p_teethIndex] = stDsp;
                mhtDrawMe[p_teethIndex + 16] = stDsp;
            }
            else
            {
                mfnSetDrawInfo(p_teethIndex, p_acdang);
            }
            mfnPaintBuffer();
            mPictureEdit.Invalidate();
        }
        /// <summary>
        /// Reads three cells per row at columns Perio(3i+1) to Perio(3i+3); for tooth index 2 these
        /// are Perio7, Perio8 and Perio9.
        /// </summary>
        private void mfnSetDrawInfo(int p_teethIndex, string p_acdang)
        {
            DrawPerioLines upperDsp = new DrawPerioLines();
            DrawPerioLines lowerDsp = new DrawPerioLines();
            // Upper grid row 4 feeds the REC line, row 3 feeds ENR and row 5 feeds PPD.
            System.Object tempvalueL = upperGrid.GetRowCellValue(4, "Perio" + (p_teethIndex * 3 + 1).ToString());
            System.Object tempvalueM = upperGrid.GetRowCellValue(4, "Perio" + (p_teethIndex * 3 + 2).ToString());
            System.Object tempvalueR = upperGrid.GetRowCellValue(4, "Perio" + (p_teethIndex * 3 + 3).ToString());

            // A line is built when any of the three cells has text; otherwise it stays default
            // with a null pen and is not drawn. ToString is called on each value directly, so
            // cells must not be null.
            if (!String.IsNullOrEmpty(tempvalueL.ToString()) ||
                !String.IsNullOrEmpty(tempvalueM.ToString()) ||
                !String.IsNullOrEmpty(tempvalueR.ToString()))
            {
                // Blank cells become 0, while other text is parsed by Convert.ToSingle under the
                // current culture, so non-numeric text throws FormatException.
                float valueL = Convert.ToSingle(tempvalueL.ToString().Equals("") ? "0" : tempvalueL.ToString());
                float valueM = Convert.ToSingle(tempvalueM.ToString().Equals("") ? "0" : tempvalueM.ToString());
                float valueR = Convert.ToSingle(tempvalueR.ToString().Equals("") ? "0" : tempvalueR.ToString());
                upperDsp.recLine = mfnGetPerioLineInfo(p_teethIndex, "REC", p_acdang, valueL, valueM, valueR);
            }

            tempvalueL = upperGrid.GetRowCellValue(3, "Perio" + (p_teethIndex * 3 + 1).ToString());
            tempvalueM = upperGrid.GetRowCellValue(3, "Perio" + (p_teethIndex * 3 + 2).ToString());
            tempvalueR = upperGrid.GetRowCellValue(3, "Perio" + (p_teethIndex * 3 + 3).ToString());
            if (!String.IsNullOrEmpty(tempvalueL.ToString()) ||
                !String.IsNullOrEmpty(tempvalueM.ToString()) ||
                !String.IsNullOrEmpty(tempvalueR.ToString()))
            {
                float valueL = Convert.ToSingle(tempvalueL.ToString().Equals("") ? "0" : tempvalueL.ToString());
                float valueM = Convert.ToSingle(tempvalueM.ToString().Equals("") ? "0" : tempvalueM.ToString());
                float valueR = Convert.ToSingle(tempvalueR.ToString().Equals("") ? "0" : tempvalueR.ToString());

                upperDsp.enrLine = mfnGetPerioLineInfo(p_teethIndex, "ENR", p_acdang, valueL, valueM, valueR);
            }

            tempvalueL = upperGrid.GetRowCellValue(5, "Perio" + (p_teethIndex * 3 + 1).ToString());
            tempvalueM = upperGrid.GetRowCellValue(5, "Perio" + (p_teethIndex * 3 + 2).ToString());
            tempvalueR = upperGrid.GetRowCellValue(5, "Perio" + (p_teethIndex * 3 + 3).ToString());
            // Only the middle PPD cell is read with null-conditional access, so a null there
            // counts as empty and becomes 0.
            if (!String.IsNullOrEmpty(tempvalueL.ToString()) ||
                !String.IsNullOrEmpty(tempvalueM?.ToString()) ||
                !String.IsNullOrEmpty(tempvalueR?.ToString()))
            {
                float valueL = Convert.ToSingle(tempvalueL.ToString().Equals("") ? "0" : tempvalueL.ToString());
                float valueM = Convert.ToSingle(String.IsNullOrEmpty(tempvalueM?.ToString()) ? "0" : tempvalueM.ToString());
                float valueR = Convert.ToSingle(tempvalueR.ToString().Equals("") ? "0" : tempvalueR.ToString());

                upperDsp.ppdLine = mfnGetPerioLineInfo(p_teethIndex, "PPD", p_acdang, valueL, valueM, valueR);
            }

            // Upper results go to slot i and lower results to slot i + 16, matching the layout
            // mfnPaintBuffer uses.
            mhtDrawMe[p_teethIndex] = upperDsp;
            // Lower grid row 1 feeds REC, row 2 feeds ENR and row 0 feeds PPD.
            tempvalueL = lowerGrid.GetRowCellValue(1, "Perio" + (p_teethIndex * 3 + 1).ToString());
            tempvalueM = lowerGrid.GetRowCellValue(1, "Perio" + (p_teethIndex * 3 + 2).ToString());
            tempvalueR = lowerGrid.GetRowCellValue(1, "Perio" + (p_teethIndex * 3 + 3).ToString());
            if (!String.IsNullOrEmpty(tempvalueL.ToString()) ||
                !String.IsNullOrEmpty(tempvalueM.ToString()) ||
                !String.IsNullOrEmpty(tempvalueR.ToString()))
            {
                float valueL = Convert.ToSingle(tempvalueL.ToString().Equals("") ? "0" : tempvalueL.ToString());
                float valueM = Convert.ToSingle(tempvalueM.ToString().Equals("") ? "0" : tempvalueM.ToString());
                float valueR = Convert.ToSingle(tempvalueR.ToString().Equals("") ? "0" : tempvalueR.ToString());
                // The index is offset by 16 so that mfnGetPerioLineInfo shifts the curve into the
                // lower half of the image.
                lowerDsp.recLine = mfnGetPerioLineInfo(p_teethIndex + 16, "REC", p_acdang, valueL, valueM, valueR);
            }

            tempvalueL = lowerGrid.GetRowCellValue(2, "Perio" + (p_teethIndex * 3 + 1).ToString());
            tempvalueM = lowerGrid.GetRowCellValue(2, "Perio" + (p_teethIndex * 3 + 2).ToString());
            tempvalueR = lowerGrid.GetRowCellValue(2, "Perio" + (p_teethIndex * 3 + 3).ToString());
            if (!String.IsNullOrEmpty(tempvalueL.ToString()) ||
                !String.IsNullOrEmpty(tempvalueM.ToString()) ||
                !String.IsNullOrEmpty(tempvalueR.ToString()))
            {
                float valueL = Convert.ToSingle(tempvalueL.ToString().Equals("") ? "0" : tempvalueL.ToString());
                float valueM = Convert.ToSingle(tempvalueM.ToString().Equals("") ? "0" : tempvalueM.ToString());
                float valueR = Convert.ToSingle(tempvalueR.ToString().Equals("") ? "0" : tempvalueR.ToString());
                lowerDsp.enrLine = mfnGetPerioLineInfo(p_teethIndex + 16, "ENR", p_acdang, valueL, valueM, valueR);
            }

            tempvalueL = lowerGrid.GetRowCellValue(0, "Perio" + (p_teethIndex * 3 + 1).ToString());
            tempvalueM = lowerGrid.GetRowCellValue(0, "Perio" + (p_teethIndex * 3 + 2).ToString());
            tempvalueR = lowerGrid.GetRowCellValue(0, "Perio" + (p_teethIndex * 3 + 3).ToString());
            if (!String.IsNullOrEmpty(tempvalueL.ToString()) ||
                !String.IsNullOrEmpty(tempvalueM.ToString()) ||
                !String.IsNullOrEmpty(tempvalueR.ToString()))
            {
                float valueL = Convert.ToSingle(tempvalueL.ToString().Equals("") ? "0" : tempvalueL.ToString());
                float valueM = Convert.ToSingle(tempvalueM.ToString().Equals("") ? "0" : tempvalueM.ToString());
                float valueR = Convert.ToSingle(tempvalueR.ToString().Equals("") ? "0" : tempvalueR.ToString());

                lowerDsp.ppdLine = mfnGetPerioLineInfo(p_teethIndex + 16, "PPD", p_acdang, valueL, valueM, valueR);
            }

            mhtDrawMe[p_teethIndex + 16] = lowerDsp;

        }

        /// <summary>
        /// Each of the 16 calls rebuilds and invalidates the whole bitmap, so one call repaints the
        /// buffer 16 times.
        /// </summary>
        public void mfnAllDraw(string p_acdang)
        {
            for (int i = 0; i < 16; i++)
            {
                mfnOneDraw(i, p_acdang);
            }
        }

        /// <summary>
        /// Converts three values into Bezier points for one box. p_isSangAc picks the upper or
        /// lower geometry, and an index above 15 moves the box to the lower half.
        /// </summary>
        private DrawInfo mfnGetPerioLineInfo(int p_teethIndex, string p_code, string p_isSangAc, float p_valueL, float p_valueM, float p_valueR)
        {
            // Works on a copy of the shared rectangle, since RectangleF is a struct, so the
            // adjustments below never alter mbaseInfo.
            RectangleF teethDrawingSize = mbaseInfo.TeethDrawingAreaSize;//치아 하나당 치아하나를 그리는 영역의 사각형

            float calY1 = 0;
            float calY2 = 0;
            float calY3 = 0;

            // Values above 20 are capped so a curve cannot leave the area; negative values are not
            // clamped and move the curve the other way.
            p_valueL = p_valueL > 20f ? 20f : p_valueL;
            p_valueM = p_valueM > 20f ? 20f : p_valueM;
            p_valueR = p_valueR > 20f ? 20f : p_valueR;


            if (p_isSangAc == "UpperAkdang")
            {
                // With the default layout (box 50 by 150, padding 3,3,4,4, head 30), the height
                // becomes 142 minus 35, giving 107 as the baseline from the top.
                teethDrawingSize.Height -= mbaseInfo.teethHeadHeight + 5;
                if (p_code == "ENR")
                {
                    // ENR moves down from the baseline: a value of 2 with ruler 5.6 gives 107 plus
                    // 11.2, which is 118.2.
                    calY1 = teethDrawingSize.Height + (mbaseInfo.RullerSize * p_valueL);
                    calY2 = teethDrawingSize.Height + (mbaseInfo.RullerSize * p_valueM);
                    calY3 = teethDrawingSize.Height + (mbaseInfo.RullerSize * p_valueR);
                }
                else if (p_code == "REC")
                {
                    // REC and PPD move up from the baseline: a value of 2 gives 107 minus 11.2,
                    // which is 95.8.
                    calY1 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueL);
                    calY2 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueM);
                    calY3 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueR);
                }
                else if (p_code == "PPD")
                {
                    calY1 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueL);
                    calY2 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueM);
                    calY3 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueR);
                }
            }
            else
            {
                // The lower geometry starts the area below the head section and measures from its
                // top, so REC and PPD grow downward and ENR grows upward.
                teethDrawingSize.Y += mbaseInfo.teethHeadHeight + 5;
                teethDrawingSize.Height -= mbaseInfo.teethHeadHeight + 5;
                //잇몸선이 아래로 그려지며 Gap이 위로올라가는 그래프 ex) 1/4 일때(값이 커질수록) GAP가 올라감
                if (p_code == "REC" || p_code == "PPD")
                {
                    calY1 = (mbaseInfo.RullerSize * p_valueL);
                    calY2 = (mbaseInfo.RullerSize * p_valueM);
                    calY3 = (mbaseInfo.RullerSize * p_valueR);
                }
                else
                {
                    calY1 = (mbaseInfo.RullerSize * p_valueL * -1);
                    calY2 = (mbaseInfo.RullerSize * p_valueM * -1);
                    calY3 = (mbaseInfo.RullerSize * p_valueR * -1);
                }
            }

            // Slots 16 to 31 are moved down by one box height minus 2, placing them in the lower
            // half of the image.
            if (p_teethIndex > 15)
                teethDrawingSize.Y += (mbaseInfo.TeethBoxSize.Height) - 2;


            DrawInfo tempStruct = new DrawInfo();

            // The pen colour identifies the line type. REC and ENR are also raised by half a ruler
            // unit (2.8 pixels with ruler 5.6) so they do not sit exactly on PPD.
            switch (p_code)
            {
                case "PPD":
                    tempStruct.drawPen = new Pen(Color.Red, 2);
                    break;
                case "REC":
                    tempStruct.drawPen = new Pen(Color.Blue, 2);
                    calY1 -= mbaseInfo.RullerSize / 2;
                    calY2 -= mbaseInfo.RullerSize / 2;
                    calY3 -= mbaseInfo.RullerSize / 2;
                    break;
                case "ENR":
                    tempStruct.drawPen = new Pen(Color.Green, 2);
                    calY1 -= mbaseInfo.RullerSize / 2;
                    calY2 -= mbaseInfo.RullerSize / 2;
                    calY3 -= mbaseInfo.RullerSize / 2;
                    break;
                // Reached only for a code other than PPD, REC or ENR, and draws with a one-pixel
                // black-to-green gradient pen.
                default:
                    var linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new PointF(teethDrawingSize.X, teethDrawingSize.Y), new PointF(teethDrawingSize.Width, teethDrawingSize.Height), Color.Black, Color.Green);
                    tempStruct.drawPen = new Pen(linearGradientBrush, 1);
                    break;
            }


            tempStruct.GraduationL = p_valueL;
            tempStruct.GraduationM = p_valueM;
            tempStruct.GraduationR = p_valueR;

            // Each X is offset by the box width times (index mod 16). For index 2 with box width
            // 50 and area X 3, the left curve runs from 103 to 125 and the right curve from 125 to
            // 147.
            tempStruct.Lp1 = new PointF(teethDrawingSize.X + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY1);
            // Control points sit at quarter widths with the Y of their end point, so each half is
            // a smooth S-step from one value's height to the next.
            tempStruct.Lp2 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY1);
            tempStruct.Lp3 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2);
            tempStruct.Lp4 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 2) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2);

            tempStruct.Rp1 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 2) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2);
            tempStruct.Rp2 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4 * 3) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2);
            tempStruct.Rp3 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4 * 3) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY3);
            tempStruct.Rp4 = new PointF(teethDrawingSize.X + teethDrawingSize.Width + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY3);

            return tempStruct;
        }
        /// <summary>
        /// Positions a PPD curve relative to an existing REC or ENR line, adding the PPD value to
        /// that line's stored graduations instead of measuring from the baseline.
        /// </summary>
        private DrawInfo mfnGetPPDLineInfo(int p_teethIndex, string p_isSangAc, DrawPerioLines dpl, float p_valueL, float p_valueM, float p_valueR)
        {
            RectangleF teethDrawingSize = mbaseInfo.TeethDrawingAreaSize;//치아 하나당 치아하나를 그리는 영역의 사각형
            float calY1 = 0;
            float calY2 = 0;
            float calY3 = 0;

            p_valueL = p_valueL > 20f ? 20f : p_valueL;
            p_valueM = p_valueM > 20f ? 20f : p_valueM;
            p_valueR = p_valueR > 20f ? 20f : p_valueR;

            if (p_isSangAc == "UpperAkdang") // ==상악
            {
                teethDrawingSize.Height -= mbaseInfo.teethHeadHeight + 5;
                // REC takes precedence over ENR: with REC 2 and PPD 3, the upper Y is 107 minus
                // 11.2 minus 16.8, which is 79.
                if (dpl.recLine.drawPen != null)
                {
                    calY1 = (teethDrawingSize.Height - (mbaseInfo.RullerSize * dpl.recLine.GraduationL) - (mbaseInfo.RullerSize * p_valueL));
                    calY2 = (teethDrawingSize.Height - (mbaseInfo.RullerSize * dpl.recLine.GraduationM) - (mbaseInfo.RullerSize * p_valueM));
                    calY3 = (teethDrawingSize.Height - (mbaseInfo.RullerSize * dpl.recLine.GraduationR) - (mbaseInfo.RullerSize * p_valueR));
                }
                else if (dpl.enrLine.drawPen != null)
                {
                    // With only ENR present, PPD is measured upward from the ENR position below
                    // the baseline.
                    calY1 = (teethDrawingSize.Height + (mbaseInfo.RullerSize * dpl.enrLine.GraduationL) - (mbaseInfo.RullerSize * p_valueL));
                    calY2 = (teethDrawingSize.Height + (mbaseInfo.RullerSize * dpl.enrLine.GraduationM) - (mbaseInfo.RullerSize * p_valueM));
                    calY3 = (teethDrawingSize.Height + (mbaseInfo.RullerSize * dpl.enrLine.GraduationR) - (mbaseInfo.RullerSize * p_valueR));
                }
                else
                {
                    calY1 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueL);
                    calY2 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueM);
                    calY3 = teethDrawingSize.Height - (mbaseInfo.RullerSize * p_valueR);
                }
            }
            else
            {
                // The lower geometry here moves by teethHeadHeight alone, without the extra 5
                // pixels used in mfnGetPerioLineInfo.
                teethDrawingSize.Y += mbaseInfo.teethHeadHeight;
                teethDrawingSize.Height -= mbaseInfo.teethHeadHeight;

                if (dpl.recLine.drawPen != null)
                {
                    calY1 = (mbaseInfo.RullerSize * (p_valueL + dpl.recLine.GraduationL));
                    calY2 = (mbaseInfo.RullerSize * (p_valueM + dpl.recLine.GraduationM));
                    calY3 = (mbaseInfo.RullerSize * (p_valueR + dpl.recLine.GraduationR));
                }
                else
                {
                    // This branch runs when recLine has no pen, and a default recLine has zero
                    // graduations, so the result is just the ruler size times the PPD value.
                    calY1 = (mbaseInfo.RullerSize * (p_valueL - dpl.recLine.GraduationL));
                    calY2 = (mbaseInfo.RullerSize * (p_valueM - dpl.recLine.GraduationM));
                    calY3 = (mbaseInfo.RullerSize * (p_valueR - dpl.recLine.GraduationR));
                }
            }

            if (p_teethIndex > 15)
                teethDrawingSize.Y += (mbaseInfo.TeethBoxSize.Height) - 2;

            // Unlike mfnGetPerioLineInfo, no half-unit offset is applied, and the pen is always
            // red with width 2.
            return new DrawInfo()
            {
                drawPen = new Pen(Color.Red, 2),

                Lp1 = new PointF(teethDrawingSize.X + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY1),
                Lp2 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY1),
                Lp3 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2),
                Lp4 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 2) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2),

                Rp1 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 2) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2),
                Rp2 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4 * 3) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY2),
                Rp3 = new PointF(teethDrawingSize.X + (teethDrawingSize.Width / 4 * 3) + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY3),
                Rp4 = new PointF(teethDrawingSize.X + teethDrawingSize.Width + (mbaseInfo.TeethBoxSize.Width * (p_teethIndex % 16)), teethDrawingSize.Y + calY3),
            };
        }
        /// <summary>
        /// Returns false for every input, so mfnOneDraw always computes lines from the grids.
        /// </summary>
        private bool mfnMissingCheck(int p_toothNum, string p_isSangAc)
        {
            string[,] teethNameArray = {
                                    {"18","58","48","88"},
                                    {"17","57","47","87"},
                                    {"16","56","46","86"},
                                    {"15","55","45","85"},
                                    {"14","54","44","84"},
                                    {"13","53","43","83"},
                                    {"12","52","42","82"},
                                    {"11","51","41","81"},
                                    {"21","61","31","71"},
                                    {"22","62","32","72"},
                                    {"23","63","33","73"},
                                    {"24","64","34","74"},
                                    {"25","65","35","75"},
                                    {"26","66","36","76"},
                                    {"27","67","37","77"},
                                    {"28","68","38","78"}
            };

            int row = 0;

            if (p_isSangAc == "LowerAkdang")
                row = row + 2;

            return false;
        }

        /// <summary>
        /// Every redraw allocates a new bitmap at the control's current size, so earlier drawings
        /// are discarded and only the Hashtable contents appear.
        /// </summary>
        private void mfnPaintBuffer()
        {
            mDrawBitmap = new Bitmap(mPictureEdit.Width, mPictureEdit.Height);
            Graphics g = Graphics.FromImage(mDrawBitmap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            DrawInfo tempStruct;
            // Slot i is drawn in column i mod 16 and row i / 16, so slot 20 sits in column 4 of
            // the lower half.
            for (int i = 0; i < mhtDrawMe.Count; i++)
            {
                if (mhtDrawMe[i] == null)
                {//null 일때 실행 x
                }
                else if (((DrawPerioLines)mhtDrawMe[i]).Missing)
                {
                    Pen unitPen = new Pen(System.Drawing.Brushes.Red);
                    System.Drawing.Drawing2D.HatchBrush CBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, Color.Gray, Color.Transparent);
                    // The hatch has a transparent background, so the control's own image stays
                    // visible through the missing box.
                    g.FillRectangle(CBrush, mbaseInfo.TeethBoxSize.Width * (i % 16), mbaseInfo.TeethBoxSize.Height * (i / 16), mbaseInfo.TeethBoxSize.Width, mbaseInfo.TeethBoxSize.Height);
                    unitPen.Dispose();
                }
                else
                {
                    // Lines are drawn in the order ENR, PPD, REC, so REC ends up on top where
                    // curves overlap.
                    tempStruct = ((DrawPerioLines)mhtDrawMe[i]).enrLine;
                    if( tempStruct.drawPen != null )
                    {
                        g.DrawBezier(tempStruct.drawPen, tempStruct.Lp1, tempStruct.Lp2, tempStruct.Lp3, tempStruct.Lp4);
                        g.DrawBezier(tempStruct.drawPen, tempStruct.Rp1, tempStruct.Rp2, tempStruct.Rp3, tempStruct.Rp4);
                    }

                    tempStruct = ((DrawPerioLines)mhtDrawMe[i]).ppdLine;
                    if(tempStruct.drawPen != null)
                    {
                        g.DrawBezier(tempStruct.drawPen, tempStruct.Lp1, tempStruct.Lp2, tempStruct.Lp3, tempStruct.Lp4);
                        g.DrawBezier(tempStruct.drawPen, tempStruct.Rp1, tempStruct.Rp2, tempStruct.Rp3, tempStruct.Rp4);
                    }

                    tempStruct = ((DrawPerioLines)mhtDrawMe[i]).recLine;
                    if( tempStruct.drawPen != null )
                    {
                        g.DrawBezier(tempStruct.drawPen, tempStruct.Lp1, tempStruct.Lp2, tempStruct.Lp3, tempStruct.Lp4);
                        g.DrawBezier(tempStruct.drawPen, tempStruct.Rp1, tempStruct.Rp2, tempStruct.Rp3, tempStruct.Rp4);
                    }
                }
            }
        }

        /// <summary>
        /// 상대적 패딩( 치아하나당 사각형에서 패딩 공간 (치아 전체의 경우에 또 4로나눠서 적용) 을 기준으로 결정
        /// </summary>
        /// <param name="p_left"></param>
        /// <param name="p_right"></param>
        /// <param name="p_top"></param>
        /// <param name="p_bottom"></param>
        /// <param name="p_teethHeadHeight"></param>
        public void SetPaddingSpace(float p_left, float p_right, float p_top, float p_bottom, float p_teethHeadHeight, string p_acDang)
        {
            // Padding is in pixels within each tooth box, and the same values apply to all 32
            // boxes.
            mbaseInfo.padding.Left = p_left;
            mbaseInfo.padding.Right = p_right;
            mbaseInfo.padding.Top = p_top;
            mbaseInfo.padding.Bottom = p_bottom;
            mbaseInfo.teethHeadHeight = p_teethHeadHeight;
            
            // With box 50 by 150 and padding 3,3,4,4, the drawing area is placed at (3,4) and
            // measures 44 by 142.
            mbaseInfo.TeethDrawingAreaSize = new RectangleF(mbaseInfo.padding.Left,
                    mbaseInfo.padding.Top,
                    (mbaseInfo.TeethBoxSize.Width - (mbaseInfo.padding.Left + mbaseInfo.padding.Right)),
                    (mbaseInfo.TeethBoxSize.Height - (mbaseInfo.padding.Top + mbaseInfo.padding.Bottom)));
            // (142 minus 30) divided by 20 gives 5.6 pixels per unit.
            mbaseInfo.RullerSize = (mbaseInfo.TeethDrawingAreaSize.Height - mbaseInfo.teethHeadHeight) / 20;
            // Already computed lines keep their old coordinates, so every slot is redrawn with the
            // new layout.
            mfnAllDraw(p_acDang);
        }
        /// <summary>
        /// Returns only the stored padding and head height; the derived drawing area and ruler size
        /// are not returned.
        /// </summary>
        public void GetPaddingSpace(out float p_left, out float p_right, out float p_top, out float p_bottom, out float p_teethHeadHeight)
        {
            p_left = mbaseInfo.padding.Left;
            p_right = mbaseInfo.padding.Right;
            p_top = mbaseInfo.padding.Top;
            p_bottom = mbaseInfo.padding.Bottom;
            p_teethHeadHeight = this.mbaseInfo.teethHeadHeight;
        }
        private void mPictureEdit_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The buffer is null after a background-image change, and it stays null until
            // mfnOneDraw or mfnAllDraw runs again.
            if (mDrawBitmap != null)
                e.Graphics.DrawImage(mDrawBitmap, 0, 0);
        }

        void mPictureEdit_BackgroundImageChanged(object sender, EventArgs e)
        {
            // Drops the overlay so curves drawn for the old image are not shown on the new one.
            mDrawBitmap = null;
            mPictureEdit.Invalidate();
        }

    }
}
