/*
 * A WinForms check box that paints its own square box and caption, enlarging the box and caption
 * gap when the shared Ratio exceeds 1.0. The color setters invalidate the control, so a change
 * triggers a repaint, and OnPaint reads those colors. Width is recomputed from the measured
 * caption plus a gap on every resize and text change, and GetPreferredSize returns that same
 * width. A tooltip is built lazily on the first hover if the ToolTip text is not blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.ComControl
{
    public class ICheckBox : CheckBox
    {
        /// <summary>
        /// Stays null until the first hover with non-blank ToolTip text; the text is bound to the
        /// control only when this is created.
        /// </summary>
        ToolTip t;
        public Color CheckedColor
        {
            get { return this.checkedColor; }
            set
            {
                this.checkedColor = value;
                this.Invalidate();
            }
        }
        public Color UnCheckedColor
        {
            get { return this.unCheckedColor; }
            set
            {
                this.unCheckedColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Caption for the hover tooltip; null or whitespace means no tooltip object is ever
        /// created.
        /// </summary>
        public string ToolTip { get; set; }

        private Color checkedColor = Color.FromArgb(23, 107, 209);
        private Color unCheckedColor = Color.Gray;

        public ICheckBox()
        {
            // A 21 px height floor leaves room for the 16 px box at ratio 1.0.
            this.MinimumSize = new Size(0, 21);
        }


        protected override void OnMouseHover(EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.ToolTip) == false)
            {
                if (t == null)
                {
                    t = new ToolTip();
                    t.AutoPopDelay = 5000;
                    t.InitialDelay = 1000;
                    t.ReshowDelay = 500;
                    t.ShowAlways = true;
                    t.SetToolTip(this, this.ToolTip);
                }

            }
            base.OnMouseHover(e);
        }


        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Box side in pixels: Ratio 1.5 gives 24, while ratios at or below 1.0 keep 16.
            float iW = 16F;
            if (iProCloud.Util.Common.Ratio > 1.0)
            {
                iW = iW * (float)iProCloud.Util.Common.Ratio;
            }

            Rectangle r = new Rectangle();
            r.X = 1;
            // Centres the box vertically: Height 21 and iW 16 give (int)5.0 / 2 = 2.
            r.Y = (int)(this.Height - iW) / 2;
            r.Width = (int)iW;
            r.Height = (int)iW;

            using (System.Drawing.Pen pn = new System.Drawing.Pen(this.checkedColor, 1.6F))
            {
                using (SolidBrush brushChecked = new SolidBrush(this.checkedColor))
                {
                    using (SolidBrush brush = new SolidBrush(this.checkedColor))
                    {
                        using (SolidBrush brushD = new SolidBrush(Color.Gray))
                        {
                            using (System.Drawing.Pen pnW = new System.Drawing.Pen(Color.White, 2F))
                            {
                                // The base paint is not called, so the whole surface is cleared
                                // first.
                                g.Clear(this.BackColor);

                                // A disabled control shows a filled gray box and gray caption
                                // drawn at y = 1, whatever Checked is.
                                if (this.Enabled == false)
                                {
                                    g.FillRectangle(brushD, r);
                                    g.DrawString(this.Text, this.Font, brushD, iW + 6, 1F);
                                }
                                else
                                {

                                    if (this.Checked)
                                    {
                                        g.FillRectangle(brushChecked, r);
                                        // The tick's x values come from r.Width alone, relative to
                                        // r.X = 1; with iW 16 it runs (3, Y+2) to (8, Y+14) to
                                        // (15, Y+2).
                                        g.DrawLine(pnW, r.X + 2, r.Y + 2, r.Width / 2, r.Y + r.Height - 2);
                                        g.DrawLine(pnW, r.Width / 2, r.Y + r.Height - 2, r.Width - 1, r.Y + 2);
                                    }
                                    else
                                    {
                                        pn.Color = this.unCheckedColor;
                                        // The brush starts as checkedColor, so a checked caption
                                        // uses that color and an unchecked one uses ForeColor.
                                        brush.Color = this.ForeColor;
                                        g.DrawRectangle(pn, r);
                                    }

                                    int iTextHeight = TextRenderer.MeasureText(this.Text, this.Font).Height;
                                    // The caption starts 6 px right of the box and is centred
                                    // using the measured text height.
                                    g.DrawString(this.Text, this.Font, brush, iW + 6, (this.Height - iTextHeight) / 2);
                                }
                            }

                        }
                    }
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The gap beyond the text width holds the box and spacing, and scales with Ratio (2.0
            // gives 40).
            int iGap = 20;
            if (iProCloud.Util.Common.Ratio > 1.0)
                iGap = (int)(iGap * iProCloud.Util.Common.Ratio);
            this.Width = TextRenderer.MeasureText(this.Text, this.Font).Width + iGap;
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
            // Uses the same width formula as OnResize; the height comes from the base class.
            return new Size(TextRenderer.MeasureText(this.Text, this.Font).Width + (iProCloud.Util.Common.Ratio > 1.0 ? (int)(20 * iProCloud.Util.Common.Ratio) : 20), base.GetPreferredSize(proposedSize).Height);
        }


    }
}
