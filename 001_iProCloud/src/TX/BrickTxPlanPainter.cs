/*
 * Wraps a DevExpress BrickGraphics to place text and image bricks on a printed page. Every text
 * overload funnels into one DrawString, which sets font and alignment on the shared graphics
 * object before drawing. Those settings stay on that object afterwards, so later calls inherit
 * them.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Drawing.Text;

namespace iProCloud.TX
{
	public class BrickTxPlanPainter
	{
		private BrickGraphics _graphics;

		private Font basicFont = new Font("맑은 고딕", 11.25f);
		/// <summary>
		/// Bold caption font, slightly smaller than basicFont (9.75 against 11.25 points).
		/// </summary>
		private Font basicBoldFont = new Font("맑은 고딕", 9.75f, FontStyle.Bold);

		public BrickTxPlanPainter(BrickGraphics g)
		{
			_graphics = g;
		}

		public void DrawImage(Image img, Rectangle rect, BorderSide borderSide, Color color)
		{
			_graphics.DrawImage(img, rect, borderSide, color);
		}

		public void DrawString(string caption, Color color, Rectangle rect, BorderSide borderSide, StringAlignment hAlign, StringAlignment vAlign, Font font)
		{
			// A null font keeps whatever font the previous call left on _graphics, so the
			// overloads that pass null depend on call order.
			if (font != null) _graphics.Font = font;
			_graphics.StringFormat = _graphics.StringFormat.ChangeAlignment(hAlign);
			_graphics.StringFormat = _graphics.StringFormat.ChangeLineAlignment(vAlign);

			TextBrick tb = _graphics.DrawString(caption, color, rect, borderSide);
			// Every text brick drawn here gets a padding of 1 on all sides.
			tb.Padding = new PaddingInfo(1f);
		}

		public void DrawString(string caption, Color color, Rectangle rect, BorderSide borderSide)
		{
			DrawString(caption, color, rect, borderSide, StringAlignment.Near, StringAlignment.Near, null);
		}

		public void DrawString(string caption, Color color, Rectangle rect, StringAlignment hAlign, BorderSide borderSide)
		{
			DrawString(caption, color, rect, borderSide, hAlign, StringAlignment.Near, null);
		}

		/// <summary>
		/// Bold caption, left-aligned and vertically centred in the box.
		/// </summary>
		public void DrawStringWithBoxCaption(string caption, Rectangle rect, BorderSide borderSide)
		{
			DrawString(caption, Color.Black, rect, borderSide, StringAlignment.Near, StringAlignment.Center, basicBoldFont);
		}

		/// <summary>
		/// Despite sharing the name, this overload uses the regular basicFont rather than the bold
		/// one.
		/// </summary>
		public void DrawStringWithBoxCaption(string caption, Rectangle rect, StringAlignment hAlign, BorderSide borderSide)
		{
			DrawString(caption, Color.Black, rect, borderSide, hAlign, StringAlignment.Center, basicFont);
		}

		public void DrawStringWithBoxCaptionNotBold(string caption, Rectangle rect, BorderSide borderSide)
		{
			DrawString(caption, Color.Black, rect, borderSide, StringAlignment.Near, StringAlignment.Center, basicFont);
		}
		public void DrawStringWithBoxCaptionNotBold(string caption, Rectangle rect, StringAlignment hAlign, BorderSide borderSide)
		{
			DrawString(caption, Color.Black, rect, borderSide, hAlign, StringAlignment.Center, basicFont);
		}
	}
}
