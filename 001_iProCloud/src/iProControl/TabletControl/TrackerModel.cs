/*
 * Keeps the selection frame for one tablet object: two corner points, eight small handle squares
 * around them, and the drag mode chosen by the mouse. The constructor copies the object's start
 * and end positions and lays out the handles. A free line gets only a left and a right handle
 * beyond its ends, while an image gets handles at its four corners and edge midpoints. CheckCursor
 * hit-tests a mouse point and records a drag mode, ModifyTracker shifts the stored points by the
 * mouse delta in that mode, and either DrawImage rebuilds the handle layout from the updated
 * points before painting it, so handles lag behind a ModifyTracker call until the next draw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace iProCloud.iProControl.TabletControl {
    class TrackerModel {
        /// <summary>
        /// PointF is a struct, so these are the tracker's own copies of the object's start and end
        /// positions; ModifyTracker changes only these copies.
        /// </summary>
        private PointF _point1;
        private PointF _point2;
        private float _offset = 8.0f;
        private float _space = 4.0f;

        private TabletObject _tabletObj;
        public TabletObject TabletObj { get { return _tabletObj; } }
        private System.Windows.Forms.Menu _kind;
        /// <summary>
        /// Set by CheckCursor and read by ModifyTracker, so a hit test must come before a drag;
        /// when no region is hit it keeps its previous value.
        /// </summary>
        private TrackerResize _resize;

        private RectangleF _top, _bottom;
        private RectangleF _left, _right;
        private RectangleF _topLeft, _topRight;
        private RectangleF _bottomLeft, _bottomRight;

        public TrackerModel(TabletObject tabletObj) {
            _tabletObj = tabletObj;
            _point1 = _tabletObj.getStartPos();
            _point2 = _tabletObj.getEndPos();

            InitRectangles();
        }

        private void InitRectangles() {
            /// offset은 점의 가로 세로, 실제 이미지의 가로세로
            /// space는 점과 이미지 사이의 간격
            SizeF size = new SizeF(_offset, _offset);

            // A free line sets only _left and _right, so the other six handles stay zero-size
            // rectangles at the origin that never contain a point.
            if (_tabletObj.getObjType() == Tablet.kMenuFreeLine) {
                // Example: with _point1 at (10,20), _left spans x -2 to 6 and y 16 to 24, ending 4
                // px short of the line's start and centred on its height.
                _left = new RectangleF(new PointF(_point1.X - _space - _offset, _point1.Y - _offset / 2), size);
                _right = new RectangleF(new PointF(_point2.X + _space, _point2.Y - _offset / 2), size);
            }
            else if (_tabletObj.getObjType() == Tablet.kMenuImage) {
                // Assumes _point1 is the top-left and _point2 the bottom-right corner; otherwise
                // width or height comes out negative.
                RectangleF rect = GetRectangle(_point1, _point2);

                // Each handle is an 8x8 square centred on a corner or edge midpoint. With corners
                // (100,50) and (200,130), rect is 100x80, _top sits at (146,46), _topRight at
                // (196,46), _bottom at (146,126) and _right at (196,86).
                _top = new RectangleF(new PointF(rect.X + (rect.Width / 2 - _offset / 2), rect.Y - _offset / 2), size);
                _topLeft = new RectangleF(new PointF(rect.X - _offset / 2, rect.Y - _offset / 2), size);
                _topRight = new RectangleF(new PointF(rect.X + (rect.Width - _offset / 2), rect.Y - _offset / 2), size);

                _bottom = new RectangleF(new PointF(rect.X + (rect.Width / 2 - _offset / 2), _top.Y + rect.Height), size);
                _bottomLeft = new RectangleF(new PointF(rect.X - _offset / 2, _top.Y + rect.Height), size);
                _bottomRight = new RectangleF(new PointF(rect.X + (rect.Width - _offset / 2), _top.Y + rect.Height), size);

                _left = new RectangleF(new PointF(rect.X - _offset / 2, rect.Y + (rect.Height / 2 - _offset / 2)), size);
                _right = new RectangleF(new PointF(_left.X + rect.Width, rect.Y + (rect.Height / 2 - _offset / 2)), size);
            }
        }

        public Cursor CheckCursor(Point point) {
            Cursor ret = Cursors.Default;
            //점이 선 내부에 존재하는 지를 판단.
            bool inside = false;

            // The segment is widened with a 5 px pen into a filled outline, so the test accepts
            // points within a thin band around the line rather than only on it.
            if (_tabletObj.getObjType() == Tablet.kMenuFreeLine) {
                HatchBrush hatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.RoyalBlue, Color.White);
                Pen pen = new Pen(hatchBrush, 5);

                GraphicsPath path = new GraphicsPath();
                path.AddLine(_point1, _point2);
                path.Widen(pen);

                pen.Dispose();
                hatchBrush.Dispose();

                Region region = new Region(path);
                path.Dispose();

                inside = region.IsVisible(point);
                region.Dispose();

            }

            else if (_tabletObj.getObjType() == Tablet.kMenuImage) {
                // Because the body is tested before any handle, the inner half of each image
                // handle, which lies inside the rectangle, selects Move instead of a resize.
                inside = GetRectangle(_point1, _point2).Contains(point);
            }

            /// cursor 변경
            if (inside) {
                ret = Cursors.SizeAll;
                _resize = TrackerResize.Move;
            }
            else if (_top.Contains(point)) {
                ret = Cursors.SizeNS;
                _resize = TrackerResize.Top;
            }
            else if (_bottom.Contains(point)) {
                ret = Cursors.SizeNS;
                _resize = TrackerResize.Bottom;
            }
            else if (_left.Contains(point)) {
                ret = Cursors.SizeWE;
                _resize = TrackerResize.Left;
            }
            else if (_right.Contains(point)) {
                ret = Cursors.SizeWE;
                _resize = TrackerResize.Right;
            }
            else if (_topLeft.Contains(point)) {
                ret = Cursors.SizeNWSE;
                _resize = TrackerResize.TopLeft;
            }
            else if (_topRight.Contains(point)) {
                ret = Cursors.SizeNESW;
                _resize = TrackerResize.TopRight;
            }
            else if (_bottomLeft.Contains(point)) {
                ret = Cursors.SizeNESW;
                _resize = TrackerResize.BottomLeft;
            }
            else if (_bottomRight.Contains(point)) {
                ret = Cursors.SizeNWSE;
                _resize = TrackerResize.BottomRight;
            }

            return ret;
        }

        private RectangleF GetRectangle(PointF p1, PointF p2) { return new RectangleF(p1, new SizeF(p2.X - p1.X, p2.Y - p1.Y)); }

        /// <summary>
        /// Draws the hatched frame only for images, then the handle squares for any object type;
        /// for a free line the six unused handles are drawn as zero-size squares at the origin.
        /// </summary>
        public void DrawImage(Graphics g) {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            HatchBrush hatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.RoyalBlue, Color.White);
            Pen pen = new Pen(hatchBrush, 3);
            Pen pen1 = new Pen(Color.BlueViolet);

            if (TabletObj.getObjType() == Tablet.kMenuImage) {
                RectangleF rect = GetRectangle(_point1, _point2);
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
            }

            // Recomputing here is what makes moves from ModifyTracker show up and what updates the
            // rectangles CheckCursor tests next.
            InitRectangles();
            g.DrawRectangle(pen1, _top.X, _top.Y, _top.Width, _top.Height);
            g.DrawRectangle(pen1, _bottom.X, _bottom.Y, _bottom.Width, _bottom.Height);
            g.DrawRectangle(pen1, _left.X, _left.Y, _left.Width, _left.Height);
            g.DrawRectangle(pen1, _right.X, _right.Y, _right.Width, _right.Height);
            g.DrawRectangle(pen1, _bottomLeft.X, _bottomLeft.Y, _bottomLeft.Width, _bottomLeft.Height);
            g.DrawRectangle(pen1, _bottomRight.X, _bottomRight.Y, _bottomRight.Width, _bottomRight.Height);
            g.DrawRectangle(pen1, _topLeft.X, _topLeft.Y, _topLeft.Width, _topLeft.Height);
            g.DrawRectangle(pen1, _topRight.X, _topRight.Y, _topRight.Width, _topRight.Height);

            pen.Dispose();
            pen1.Dispose();
            hatchBrush.Dispose();
        }

        /// <summary>
        /// Paints the same overlay straight into the image's pixels through a Graphics made from
        /// it, instead of onto a supplied surface.
        /// </summary>
        public void DrawImage(Image image) {
            Graphics g = Graphics.FromImage(image);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            HatchBrush hatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.RoyalBlue, Color.White);
            Pen pen = new Pen(hatchBrush, 3);
            Pen pen1 = new Pen(Color.BlueViolet);

            if (TabletObj.getObjType() == Tablet.kMenuImage) {
                RectangleF rect = GetRectangle(_point1, _point2);
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
            }

            InitRectangles();
            g.DrawRectangle(pen1, _top.X, _top.Y, _top.Width, _top.Height);
            g.DrawRectangle(pen1, _bottom.X, _bottom.Y, _bottom.Width, _bottom.Height);
            g.DrawRectangle(pen1, _left.X, _left.Y, _left.Width, _left.Height);
            g.DrawRectangle(pen1, _right.X, _right.Y, _right.Width, _right.Height);
            g.DrawRectangle(pen1, _bottomLeft.X, _bottomLeft.Y, _bottomLeft.Width, _bottomLeft.Height);
            g.DrawRectangle(pen1, _bottomRight.X, _bottomRight.Y, _bottomRight.Width, _bottomRight.Height);
            g.DrawRectangle(pen1, _topLeft.X, _topLeft.Y, _topLeft.Width, _topLeft.Height);
            g.DrawRectangle(pen1, _topRight.X, _topRight.Y, _topRight.Width, _topRight.Height);

            pen.Dispose();
            pen1.Dispose();
            hatchBrush.Dispose();
        }

        public void ModifyTracker(PointF sPoint, Point ePoint) {
            // The delta is added to the stored points rather than setting them, so passing the
            // same pair twice applies the shift twice.
            PointF delta = new PointF(ePoint.X - sPoint.X, ePoint.Y - sPoint.Y);

            switch (_resize) {
                case TrackerResize.Move:
                    _point1.X += delta.X;
                    _point1.Y += delta.Y;
                    _point2.X += delta.X;
                    _point2.Y += delta.Y;
                    break;
                case TrackerResize.Top:
                    // Rejects the step when the mouse comes within 5 px of the bottom edge or
                    // below it; e.g. with _point2.Y 130, a mouse y of 125 or more leaves the frame
                    // unchanged. The test uses the mouse position, not the new edge.
                    if (_point2.Y - 5 <= ePoint.Y) return;
                    _point1.Y += delta.Y;
                    break;
                case TrackerResize.Left:
                    // Left and Right shift both coordinates of one endpoint with no minimum-size
                    // check, so for a free line each handle drags its end anywhere.
                    _point1.X += delta.X;
                    _point1.Y += delta.Y;
                    break;
                case TrackerResize.Bottom:
                    if (_point1.Y + 5 >= ePoint.Y) return;
                    _point2.Y += delta.Y;
                    break;
                case TrackerResize.Right:
                    _point2.X += delta.X;
                    _point2.Y += delta.Y;
                    break;
                case TrackerResize.TopLeft:
                    // Corner drags reuse the top or bottom 5 px guard, and the horizontal part has
                    // no guard, so the width can shrink to zero or below.
                    if (_point2.Y - 5 <= ePoint.Y) return;
                    _point1.Y += delta.Y;
                    _point1.X += delta.X;

                    break;
                case TrackerResize.BottomLeft:
                    if (_point1.Y + 5 >= ePoint.Y) return;
                    _point2.Y += delta.Y;
                    _point1.X += delta.X;
                    break;
                case TrackerResize.TopRight:
                    if (_point2.Y - 5 <= ePoint.Y) return;
                    _point1.Y += delta.Y;
                    _point2.X += delta.X;
                    break;
                case TrackerResize.BottomRight:
                    if (_point1.Y + 5 >= ePoint.Y) return;
                    _point2.Y += delta.Y;
                    _point2.X += delta.X;
                    break;
            }
        }

        public void SyncData() {

        }
        
    }
}
