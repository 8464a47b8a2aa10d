/*
 * A RadioButton that paints its own ring, dot and caption in place of the stock look, and keeps
 * its width fitted to the caption. Each color setter calls Invalidate, so the next OnPaint uses
 * the new color. OnPaint picks colors from Enabled and Checked, clears the surface, draws an outer
 * ring, fills an inner dot when checked, then draws the text to the right. OnResize, OnTextChanged
 * and GetPreferredSize all work out the same width: the measured text width plus 15, scaled by
 * Common.Ratio when it is above 1.
 */
using iProCloud.Util;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace iProCloud.iProControl.ComControl
{
    /// <summary>
    /// RadioButton 사용자 컨트롤
    /// </summary>
    public class IRadioButton : RadioButton
    {
        private Color checkedColor = Color.FromArgb(23, 107, 209);
        /// <summary>
        /// 선택되었을 때 체크 배경 색상
        /// </summary>
        public Color CheckedColor
        {
            get { return checkedColor; }
            set { this.checkedColor = value; this.Invalidate(); }
        }

        private Color unCheckedColor = Color.Gray;
        /// <summary>
        /// 선택되지 않았을 때 색상
        /// </summary>
        public Color UnCheckedColor
        {
            get { return unCheckedColor; }
            set { this.unCheckedColor = value; this.Invalidate(); }
        }

        private Color unEnableColor = Color.LightGray;
        /// <summary>
        /// 사용안함일때 색상
        /// </summary>
        public Color UnEnableColor
        {
            get { return unEnableColor; }
            set { this.unEnableColor = value; this.Invalidate(); }
        }

        private Color unEnablecheckedColor = Color.FromArgb(117, 172, 240);
        /// <summary>
        /// 사용안함이면서 선택되었을때 색상
        /// </summary>
        public Color UnEnablecheckedColor
        {
            get { return unEnablecheckedColor; }
            set { this.unEnablecheckedColor = value; this.Invalidate(); }
        }
        public IRadioButton()
            : base()
        {
            // A width of 0 sets no lower bound on width; only the height is held at least 21 so
            // the ring has room.
            this.MinimumSize = new System.Drawing.Size(0, 21);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Ring and dot diameters; with Height 21 and no scaling, the ring starts at Y
            // (21-12)/2 = 4.5 and the dot at X 0.5+(12-8)/2 = 2.5, Y 6.5, so both share one
            // center.
            float checkSize = 12f;
            float check_InnderChkSize = 8f;
            // With Common.Ratio 1.5 the sizes become 18 and 12; the line thickness below becomes
            // 2.4.
            if (Common.Ratio > 1)
            {
                check_InnderChkSize = check_InnderChkSize * (float)Common.Ratio;
                checkSize = checkSize * (float)Common.Ratio;
            }
            //테두리 원
            RectangleF outerRec = new RectangleF()
            {
                X = 0.5f,
                Y = (this.Height - checkSize) / 2,
                Width = checkSize,
                Height = checkSize
            };
            //안에 채워지는 원
            RectangleF innerRec = new RectangleF()
            {
                X = outerRec.X + (outerRec.Width - check_InnderChkSize) / 2,
                Y = (this.Height - check_InnderChkSize) / 2,
                Width = check_InnderChkSize,
                Height = check_InnderChkSize
            };
            //라인 두께
            float lineThickness = 1.6f;
            if (Common.Ratio > 1)
                lineThickness = lineThickness * (float)Common.Ratio;

            using (Pen outerPen = new Pen(checkedColor, lineThickness)) //바깥쪽 
            {
                using (SolidBrush checkPen = new SolidBrush(checkedColor)) //체크시 안쪽 원
                {
                    using (SolidBrush eunCheckPen = new SolidBrush(unEnablecheckedColor))
                    {
                        using (SolidBrush textPen = new SolidBrush(checkedColor))   //텍스트 그리기
                        {
                            // base.OnPaint is not called, so this fill plus the ring, dot and text
                            // drawn below are what end up on the control.
                            g.Clear(this.BackColor);
                            if (this.Enabled)
                            {
                                // When enabled and checked, the ring, dot and text all keep
                                // checkedColor, because the pen and brushes were created with it.
                                if (Checked)  //체크시 채우기
                                {
                                    g.DrawEllipse(outerPen, outerRec);
                                    g.FillEllipse(checkPen, innerRec);
                                }
                                else    //체크 해제시
                                {
                                    // Recoloring the shared pen and brush means an enabled
                                    // unchecked button shows an UnCheckedColor ring and text in
                                    // ForeColor.
                                    outerPen.Color = unCheckedColor;
                                    textPen.Color = this.ForeColor;
                                    g.DrawEllipse(outerPen, outerRec);
                                }
                            }
                            else  //사용 안함
                            {
                                // When disabled, the ring and text both use UnEnableColor and the
                                // dot uses unEnablecheckedColor, whatever the other colors are.
                                outerPen.Color = UnEnableColor;
                                textPen.Color = UnEnableColor;
                                g.DrawEllipse(outerPen, outerRec);

                                if (Checked)
                                    g.FillEllipse(eunCheckPen, innerRec);
                            }

                            int measureTextheight = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font).Height;
                            // Text starts 6 units right of the ring (x 18 unscaled) and is
                            // centered vertically with integer division, e.g. Height 21 and text
                            // height 20 give y 0.
                            g.DrawString(this.Text, this.Font, textPen, checkSize + 6, (this.Height - measureTextheight) / 2);
                        }
                    }
                }
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int addSize = 15;
            if (Common.Ratio > 1)
                addSize = (int)(addSize * Common.Ratio);

            // Setting Width inside OnResize raises Resize again, which settles once the computed
            // width equals the current one; e.g. text 60 wide gives 75, or 82 at Ratio 1.5 since
            // 22.5 truncates to 22.
            this.Width = TextRenderer.MeasureText(this.Text, this.Font).Width + (addSize);
        }

        // The designer sets Size before Text; without a later rescale the width stays that of an empty caption.
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnResize(e);
        }

        // AutoSize asks for the same width OnResize sets; under Mono two different widths resize each other without end.
        public override Size GetPreferredSize(Size proposedSize)
        {
            // Only the width is overridden; the height still comes from the base RadioButton's
            // preferred size.
            return new Size(TextRenderer.MeasureText(this.Text, this.Font).Width + (Common.Ratio > 1 ? (int)(15 * Common.Ratio) : 15), base.GetPreferredSize(proposedSize).Height);
        }
    }
}
