/*
 * Draws a flat button with rounded corners and an optional inset border. OnPaint lets the base
 * Button paint, then clips the control's Region to the shape from GetFigurePath and draws over its
 * edge in the parent's background colour, falling back to a plain rectangle when the radius is 2
 * or less. Enabling and disabling shift the background colour by 30 per channel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace iProCloud.iProControl.ComControl
{
    public class IButton : Button
    {
        private int borderSize = 0;
        /// <summary>
        /// Passed as the width and height of each corner arc's box, so it acts as a diameter; the
        /// rounded shape is only used when it exceeds 2.
        /// </summary>
        private int borderRadus = 20;
        private Color borderColor = Color.PaleVioletRed;
        private bool needRepaint = true;

        public IButton()
        {
            this.DoubleBuffered = true;
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.Size = new Size(150, 30);
            this.BackColor = Color.FromArgb(36, 64, 97);
            this.ForeColor = Color.White;
            this.EnabledChanged += new EventHandler(IButton_EnabledChanged);
        }

        /// <summary>
        /// Disabling adds 30 to each channel capped at 255 and enabling subtracts 30 floored at 0,
        /// so the default (36,64,97) becomes (66,94,127) and back again; a capped channel does not
        /// return, e.g. 240 → 255 → 225.
        /// </summary>
        private void IButton_EnabledChanged(object sender, EventArgs e)
        {
            if (!this.Enabled)
                this.BackColor = Color.FromArgb(this.BackColor.R + 30 > 255 ? 255 : this.BackColor.R + 30,
                                                this.BackColor.G + 30 > 255 ? 255 : this.BackColor.G + 30,
                                                this.BackColor.B + 30 > 255 ? 255 : this.BackColor.B + 30);
            else
                this.BackColor = Color.FromArgb(this.BackColor.R - 30 < 0 ? 0 : this.BackColor.R - 30,
                                                this.BackColor.G - 30 < 0 ? 0 : this.BackColor.G - 30,
                                                this.BackColor.B - 30 < 0 ? 0 : this.BackColor.B - 30);
        }

        /// <summary>
        /// Adds the four corner arcs clockwise from the top-left, each in a radus-by-radus box, and
        /// CloseFigure joins them with the straight edges.
        /// </summary>
        private GraphicsPath GetFigurePath(RectangleF rect, float radus)
        {
            GraphicsPath path = new GraphicsPath();

            path.StartFigure();
            path.AddArc(rect.X, rect.Y, radus, radus, 180, 90);
            path.AddArc(rect.Width - radus, rect.Y, radus, radus, 270, 90);
            path.AddArc(rect.Width - radus, rect.Height - radus, radus, radus, 0, 90);
            path.AddArc(rect.X, rect.Height - radus, radus, radus, 90, 90);
            path.CloseFigure();

            return path;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            this.SuspendLayout();
            base.OnPaint(pevent);
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            RectangleF buttonRect = new RectangleF(0, 0, this.Width, this.Height);
            RectangleF borderRect = new RectangleF(1,1, this.Width - 0.8F, this.Height - 1);

            if (borderRadus > 2)
            {
                using (GraphicsPath buttonPath = GetFigurePath(buttonRect, borderRadus))
                using (GraphicsPath borderPath = GetFigurePath(borderRect, borderRadus - 1F))
                using (Pen penEraser = new Pen(this.Parent.BackColor, 2))
                using (Pen penBorder = new Pen(borderColor, borderSize))
                {
                    penBorder.Alignment = PenAlignment.Inset;
                    // Clipping the window region to the rounded path hides the base button's
                    // square corners, and the eraser pen then covers the jagged region edge with
                    // the parent's colour.
                    this.Region = new Region(buttonPath);
                    pevent.Graphics.DrawPath(penEraser, buttonPath);
                    if (borderSize >= 1) 
                        pevent.Graphics.DrawPath(penBorder, borderPath);
                }               
            }
            else
            {
                // Replaces any region set by an earlier paint with the full rectangle.
                this.Region = new Region(buttonRect);
                if(borderSize>= 1)
                    using (Pen penBorder = new Pen(borderColor, borderSize))
                    {
                        penBorder.Alignment = PenAlignment.Inset;
                        // Width-1 and Height-1 keep the right and bottom edges inside the client
                        // area, since DrawRectangle covers one pixel beyond its size.
                        pevent.Graphics.DrawRectangle(penBorder,0,0,this.Width-1,this.Height-1);
                    }
                        
            }

            needRepaint = false;
            this.ResumeLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.Parent.BackColorChanged += Parent_BackColorChanged;
        }

        private void Parent_BackColorChanged(object sender, EventArgs e)
        {
            // Only in the designer does a parent colour change trigger a repaint, so the erased
            // edge follows the new colour there.
            if (this.DesignMode)
                this.Invalidate();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                return base.CreateParams;
            }
        }
    }
}
