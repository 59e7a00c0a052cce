/*
 * A rounded-corner button that paints itself in code rather than from images: a green-to-white
 * gradient fill, a translucent white edge glow with a gray outline, an optional icon, text with a
 * one-pixel shadow and an optional down arrow. OnPaint draws the resting look. The mouse enter,
 * down and up overrides draw hover and pressed looks straight onto a Graphics from CreateGraphics,
 * so those looks last only until the next full paint, which leaving, focus changes and the
 * property setters trigger through Refresh. All drawing shares the twelve-point outline in the
 * path field, rebuilt by OnPaint and OnResize and built on demand by LoadPath. A click passes
 * DialogResult to the owning form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace HotelControls
{
    public class HButton : Control, IButtonControl
    {
        #region Private Attribute
        private DialogResult buttonDialogResult = DialogResult.None;
        private System.Drawing.Image _Icon = null;
        /// <summary>
        /// When true, both text drawers add a small down-arrow image near the right edge.
        /// </summary>
        private bool _ShowDown = false;
        private ContextMenuStrip _Menu=null;
        #endregion

        #region Override Attribute
        /// <summary>
        /// Setting Text repaints at once, because the caption is drawn by this class and not by the
        /// base control.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.Refresh();
            }
        }
        #endregion

        #region Public Attribute
        public System.Drawing.Image Icon
        {
            get
            {
                return _Icon;
            }
            set
            {
                _Icon = value;
                this.Refresh();
            }
        }
        public bool ShowDown
        {
            get
            {
                return _ShowDown;
            }
            set
            {
                _ShowDown = value;
                this.Refresh();
            }
        }
        public ContextMenuStrip Menu_Show
        {
            get
            {
                return _Menu;
            }
            set
            {
                this._Menu = value;
            }
        }
        #endregion

        public HButton()
        {
            // Only double buffering is turned on, so OnPaint output does not flicker; the
            // mouse-state drawing through CreateGraphics bypasses that buffer and goes straight to
            // the screen.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region DrawButton
        private void DrawDisenableBackground(Graphics e, GraphicsPath path)
        {
            e.FillPath(new SolidBrush(Color.WhiteSmoke), path);
        }
        private void DrawNormalBackground(Graphics e, GraphicsPath path)
        {
            // Solid green first fills the rounded outline. The gradient rectangle then covers all
            // but the two-pixel strips at the left and right, fading from white at the top to the
            // same green at the bottom.
            e.FillPath(new SolidBrush(Color.FromArgb(128, 211, 113)), path);

            Rectangle rect = new Rectangle(2, 0, this.Width - 4, this.Height);
            LinearGradientBrush linearBrush = new LinearGradientBrush(rect, Color.White, Color.FromArgb(128, 211, 113), 90.0f, false);
            e.FillRectangle(linearBrush, rect);
        }
        private void DrawEnterBackground(Graphics e, GraphicsPath path)
        {
            e.FillPath(new SolidBrush(Color.FromArgb(60, Color.Red)), path);
        }
        private void DrawDownBackground(Graphics e, GraphicsPath path)
        {
            e.FillPath(new SolidBrush(Color.Red), path);
        }
        private void DrawLinear(Graphics e, GraphicsPath path)
        {
            // The path gradient runs from a fully transparent center to a white of alpha 180 at
            // the outline, which lays a whitish glow along the edges over the fill. Clamp stops
            // the brush from tiling. The outline is then stroked in semi-transparent gray.
            PathGradientBrush myPathBrush = new PathGradientBrush(path);
            myPathBrush.WrapMode = WrapMode.Clamp;
            myPathBrush.CenterColor = Color.FromArgb(0, 255, 255, 255);
            Color[] mycolors = new Color[] { Color.FromArgb(180, 255, 255, 255) };
            myPathBrush.SurroundColors = mycolors;
            e.FillPath(myPathBrush, path);
            Pen mypen = new Pen(Color.FromArgb(150, Color.DimGray), 1.0f);
            mypen.DashStyle = DashStyle.Solid;
            e.DrawPath(mypen, path);
        }
        private void DrawFourLinear(Graphics e, GraphicsPath path)
        {
            // Same as DrawLinear but with a weaker edge alpha of 150. OnPaint uses it while the
            // control has focus, so focus shows as a slightly fainter glow.
            PathGradientBrush myPathBrush = new PathGradientBrush(path);
            myPathBrush.WrapMode = WrapMode.Clamp;
            myPathBrush.CenterColor = Color.FromArgb(0, 255, 255, 255);
            Color[] mycolors = new Color[] { Color.FromArgb(150, 255, 255, 255) };
            myPathBrush.SurroundColors = mycolors;
            e.FillPath(myPathBrush, path);
            Pen mypen = new Pen(Color.FromArgb(150, Color.DimGray), 1.0f);
            mypen.DashStyle = DashStyle.Solid;
            e.DrawPath(mypen, path);
        }
        private void DrawEnterLinear(Graphics e, GraphicsPath path)
        {
            // Same glow as DrawFourLinear, but outlined in semi-transparent black, which marks the
            // hover and pressed looks.
            PathGradientBrush myPathBrush = new PathGradientBrush(path);
            myPathBrush.WrapMode = WrapMode.Clamp;
            myPathBrush.CenterColor = Color.FromArgb(0, 255, 255, 255);
            Color[] mycolors = new Color[] { Color.FromArgb(150, 255, 255, 255) };
            myPathBrush.SurroundColors = mycolors;
            e.FillPath(myPathBrush, path);
            Pen mypen = new Pen(Color.FromArgb(150, Color.Black), 1.0f);
            mypen.DashStyle = DashStyle.Solid;
            e.DrawPath(mypen, path);
        }
        private void DrawNormalString(Graphics e)
        {
            // The text is centered horizontally. With an icon, the icon is a square three fifths
            // of the height, placed one fifth down, and icon plus text are centered together with
            // the text two pixels after the icon. Example: Width 100, Height 30 and text 40 wide
            // give an 18-pixel icon at x (100-40-18)/2 = 21, y 6, and text at 21+18+2 = 41.
            int x_point = ((int)(this.Width - e.MeasureString(Text, this.Font).Width)) / 2;
            if (_Icon != null)
            {
                e.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                x_point = ((int)(this.Width - e.MeasureString(Text, this.Font).Width - Height * 3 / 5)) / 2;
                e.DrawImage(_Icon, new Rectangle(x_point, Height / 5, Height * 3 / 5, Height * 3 / 5));
                x_point += Height * 3 / 5+2;
            }
            // The dark gray copy one pixel lower is drawn first, so the black text on top reads as
            // having a shadow; the vertical position centers Font.Height in the control.
            e.DrawString(Text, Font, new SolidBrush(Color.DarkGray), new Point(x_point, (this.Height - Font.Height) / 2 + 2));
            e.DrawString(Text, Font, new SolidBrush(Color.Black), new Point(x_point, (this.Height - Font.Height) / 2 + 1));
            if (_ShowDown)
            {
                // The arrow is 10 pixels wide, starts 15 pixels from the right edge and is a third
                // of the height tall, so it is vertically centered.
                e.DrawImage(Properties.Resources.go_down_black, new Rectangle(Width - 15, Height / 3, 10, Height / 3));
            }
        }

        private void DrawDownString(Graphics e)
        {
            int x_point = ((int)(this.Width - e.MeasureString(Text, this.Font).Width)) / 2;
            if (_Icon != null)
            {
                e.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                x_point = ((int)(this.Width - e.MeasureString(Text, this.Font).Width - Height * 3 / 5)) / 2;
                e.DrawImage(_Icon, new Rectangle(x_point, Height / 5, Height * 3 / 5, Height * 3 / 5));
                x_point += Height * 3 / 5 + 2;
            }
            // The pressed look reverses the pair: a black copy one pixel lower sits under
            // WhiteSmoke text, giving light text on the red pressed fill.
            e.DrawString(Text, Font, new SolidBrush(Color.Black), new Point(x_point, (this.Height - Font.Height) / 2 + 2));
            e.DrawString(Text, Font, new SolidBrush(Color.WhiteSmoke), new Point(x_point, (this.Height - Font.Height) / 2 + 1));
            if (_ShowDown)
            {
                e.DrawImage(Properties.Resources.go_down_black, new Rectangle(Width - 15, Height / 3, 10, Height / 3));
            }
        }
        #endregion

        #region Event
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width and Height less one give the last pixel coordinates, so the outline stays
            // inside the client area; converting through a string yields the same value as a plain
            // cast.
            System.Single w = (System.Single.Parse(this.Width.ToString()) - 1);
            System.Single H = (System.Single.Parse(this.Height.ToString()) - 1);

            PointF[] poins;
            #region route
            // Twelve points trace a rectangle whose corners are cut by two-pixel diagonal steps,
            // starting on the top edge and running clockwise; AddLines joins them in this order.
            PointF[] points = {
                                new PointF(2,0),
                                new PointF(w-2,0),
                                new PointF(w-1,1),
                                new PointF(w,2),
                                new PointF(w,H-2),
                                new PointF(w-1,H-1),
                                new PointF(w-2,H),
                                new PointF(2,H),
                                new PointF(1,H-1),
                                new PointF(0,H-2),
                                new PointF(0,2),
                                new PointF(1,1)
                             };
            #endregion
            poins = points;

            path = new GraphicsPath();
            path.AddLines(poins);

            // The background follows Enabled and the glow follows Focused; the two choices combine
            // independently, and the text always comes last, on top.
            if (this.Enabled)
            {
                DrawNormalBackground(e.Graphics, path);
            }
            else
            {
                DrawDisenableBackground(e.Graphics, path);
            }
            if (this.Focused)
            {
                DrawFourLinear(e.Graphics, path);
            }
            else
            {
                DrawLinear(e.Graphics, path);
            }
            DrawNormalString(e.Graphics);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            // Refresh forces the repaint that switches between the focused and the unfocused glow.
            this.Refresh();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            this.Refresh();
        }

        /// <summary>
        /// Outline shared by every drawing method. OnPaint and OnResize replace it, and LoadPath
        /// fills it only while it is still null.
        /// </summary>
        GraphicsPath path = null;
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            // Hover drawing goes over the last painted image, so the red at alpha 60 tints the
            // existing green instead of replacing it; the next full paint erases it.
            Graphics g = this.CreateGraphics();
            LoadPath();
            DrawEnterBackground(g, path);
            DrawEnterLinear(g, path);
            DrawNormalString(g);
            g.Dispose();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Graphics g = this.CreateGraphics();
            LoadPath();
            // Pressed look: solid red fill, black-edged glow and the light pressed text.
            DrawDownBackground(g, path);
            DrawEnterLinear(g, path);
            DrawDownString(g);
            g.Dispose();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // On release the hover look is redrawn. Any exception thrown while drawing is caught
            // and ignored, and the button then keeps its previous look.
            try
            {
                Graphics g = this.CreateGraphics();
                LoadPath();
                DrawEnterBackground(g, path);
                DrawLinear(g, path);
                DrawNormalString(g);
                g.Dispose();
            }
            catch
            {

            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            // A full repaint through OnPaint wipes the hover drawing and restores the resting
            // look.
            this.Refresh();
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // The corner points depend on Width and Height, so the outline must be rebuilt for the
            // new size before Refresh repaints with it.
            System.Single w = (System.Single.Parse(this.Width.ToString()) - 1);
            System.Single H = (System.Single.Parse(this.Height.ToString()) - 1);

            PointF[] poins;
            #region route
            PointF[] points = {
                                new PointF(2,0),
                                new PointF(w-2,0),
                                new PointF(w-1,1),
                                new PointF(w,2),
                                new PointF(w,H-2),
                                new PointF(w-1,H-1),
                                new PointF(w-2,H),
                                new PointF(2,H),
                                new PointF(1,H-1),
                                new PointF(0,H-2),
                                new PointF(0,2),
                                new PointF(1,1)
                             };
            #endregion
            poins = points;

            path = new GraphicsPath();
            path.AddLines(poins);
            this.Refresh();
        }
        #endregion

        void LoadPath()
        {
            // Builds the same outline as OnPaint, but only when none exists yet, so the mouse
            // handlers always have a path to draw with.
            if (path == null)
            {
                System.Single w = (System.Single.Parse(this.Width.ToString()) - 1);
                System.Single H = (System.Single.Parse(this.Height.ToString()) - 1);

                PointF[] poins;
                #region route
                PointF[] points = {
                                    new PointF(2,0),
                                    new PointF(w-2,0),
                                    new PointF(w-1,1),
                                    new PointF(w,2),
                                    new PointF(w,H-2),
                                    new PointF(w-1,H-1),
                                    new PointF(w-2,H),
                                    new PointF(2,H),
                                    new PointF(1,H-1),
                                    new PointF(0,H-2),
                                    new PointF(0,2),
                                    new PointF(1,1)
                                 };
                #endregion
                poins = points;

                path = new GraphicsPath();
                path.AddLines(poins);
            }
        }
        #region IButtonControl 成员
        public DialogResult DialogResult
        {
            get
            {
                return this.buttonDialogResult;
            }
            set
            {
                this.buttonDialogResult = value;
            }
        }

        /// <summary>
        /// Does nothing, so becoming or ceasing to be the form's default button does not change how
        /// this control is drawn.
        /// </summary>
        public void NotifyDefault(bool value)
        {

        }

        /// <summary>
        /// A click, by mouse or PerformClick, gives the form this button's DialogResult, as a Button does.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null && this.buttonDialogResult != DialogResult.None)
            {
                form.DialogResult = this.buttonDialogResult;
            }
            base.OnClick(e);
        }

        public void PerformClick()
        {
            // Lets the form's AcceptButton or CancelButton handling, or code, get the same
            // DialogResult handling as a mouse click.
            OnClick(EventArgs.Empty);
        }
        #endregion
    }
}
