/*
 * Draws a small arrow button whose resting look comes from OnPaint: a faint white fill, the left
 * or right arrow image chosen by Direction, and a one-pixel black border. Hovering and pressing
 * paint straight onto the control through CreateGraphics, with a white or a red gradient under the
 * same arrow and border. Leaving or releasing calls Refresh, so OnPaint restores the resting look.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace HotelControls
{
    public class HArrow:Control
    {
		public enum DirectionType
		{
			Left,Right
		}
		private DirectionType _Direction = DirectionType.Left;
		public HArrow()
		{
			// Double buffering covers only OnPaint; the hover and press drawings go straight to
			// the screen and last until the next repaint.
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		[Category("自定义属性")]
		[Browsable(true)]
		[Description("方向")]
		public DirectionType Direction
		{
			get
			{
				return _Direction;
			}
			set
			{
				// Repaints only when the value actually changes.
				if (value != _Direction)
				{
					_Direction = value;
					Refresh();
				}
			}
		}

		private void DrawBounds(Graphics g)
		{
			g.DrawRectangle(new Pen(Color.Black), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
		}

		private void DrawBackground(Graphics e)
		{
			Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
			LinearGradientBrush lg = new LinearGradientBrush(r, Color.FromArgb(10, Color.White), Color.White, 90f, false);

			e.FillRectangle(lg, r);
		}

		private void DrawDownBackground(Graphics e)
		{
			Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
			LinearGradientBrush lg = new LinearGradientBrush(r, Color.FromArgb(10, Color.Red), Color.Red, 90f, false);

			e.FillRectangle(lg, r);
		}

		private void DrawArrow(Graphics e)
		{
			// The image is a square of side Width-4, placed 2 px from the left. For Width 20 and
			// Height 30 the square is 16 px and jian is (30-20+2)/2 = 6, so the image spans y 6 to
			// 22.
			int iArrowSize = Width - 4;
			int jian = (Height - Width + 2) / 2;
			if (_Direction == DirectionType.Left)
			{
				e.DrawImage(Properties.Resources.go_left, new Rectangle(2, jian, iArrowSize, iArrowSize));
			}
			else
			{
				e.DrawImage(Properties.Resources.go_right, new Rectangle(2, jian, iArrowSize, iArrowSize));
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(50, Color.White)), new Rectangle(0, 0, this.Width - 1, this.Height - 1));

			DrawArrow(e.Graphics);
			DrawBounds(e.Graphics);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			Graphics g = this.CreateGraphics();
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			DrawBackground(g);
			DrawArrow(g);
			DrawBounds(g);
			g.Dispose();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Graphics g = this.CreateGraphics();
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			DrawDownBackground(g);
			DrawArrow(g);
			DrawBounds(g);
			g.Dispose();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Refresh();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Refresh();
		}
    }
}
