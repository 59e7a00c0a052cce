/*
 * A tab-like header control with two looks. When Selected it is a white box with a black border on
 * top and sides, open at the bottom, and brought in front of its siblings; otherwise it is a
 * gray-to-white gradient box with a gray border, drawn three pixels lower. The Text setter
 * measures the caption and, while auto sizing is on, sets Width to that width plus 20; setting
 * TextAutoSize measures and resizes whatever its value. For unselected tabs the mouse overrides
 * draw a darker press gradient and a Firebrick hover caption straight to the screen, and MouseUp
 * repaints. A click passes DialogResult to the owning form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace HotelControls
{
    public class HNoBotButton : Control, IButtonControl
    {
        /// <summary>
        /// Measured size of tabText, which every drawing method uses to center the caption; it is
        /// measured only in the constructor, the Text setter and the TextAutoSize setter.
        /// </summary>
        System.Drawing.SizeF textsize;
        private string typeIdValue;

        private bool selected = false;
        /// <summary>
        /// Caption shown on the tab. Text reads and writes this field instead of the base Text, so
        /// the default caption is Tab.
        /// </summary>
        private string tabText = "Tab";
        private bool autoSize = true;
        private string typeID;

        public HNoBotButton()
        {
            // With Opaque no background is erased before OnPaint, so OnPaint fills the area itself
            // in both states.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
            // The default caption is measured here once, with the control's initial font.
            textsize = this.CreateGraphics().MeasureString(this.tabText, this.Font);
        }

        private DialogResult buttonDialogResult = DialogResult.None;

        public string TypeID
        {
            get { return typeIdValue; }
            set { typeIdValue = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                this.selected = value;
                // BringToFront raises the selected tab in the z-order, so it draws above any
                // sibling that overlaps it.
                if (value)
                    this.BringToFront();

                this.Refresh();
            }
        }

        public override string Text
        {
            get
            {
                return this.tabText;
            }
            set
            {
                this.tabText = value;
                if (autoSize)
                {
                    textsize = this.CreateGraphics().MeasureString(this.tabText, this.Font);
                    // Example: a caption 60 pixels wide gives a Width of 80, leaving 10 pixels on
                    // either side when the caption is centered.
                    Width = (int)(textsize.Width + 20);
                }
                this.Refresh();
            }
        }

        public bool TextAutoSize
        {
            get
            {
                return this.autoSize;
            }
            set
            {
                this.autoSize = value;
                textsize = this.CreateGraphics().MeasureString(this.tabText, this.Font);
                Width = (int)(textsize.Width + 20);
                this.Refresh();
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (selected)
            {
                // No bottom line is drawn, so the selected tab stays open toward whatever lies
                // below it. Its caption sits at y 6, two pixels higher than on an unselected tab.
                e.Graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(1, 0, Width - 1, Height));

                e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(0, 0), new Point(Width - 1, 0));
                e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(0, 0), new Point(0, Height - 1));
                e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(Width - 1, 0), new Point(Width - 1, Height - 1));

                e.Graphics.DrawString(this.tabText, new Font(Font.FontFamily, Font.Size, FontStyle.Regular, GraphicsUnit.Point), new SolidBrush(ForeColor), new PointF((Width - textsize.Width) / 2, 6));
            }
            else
            {
                // BackColor first fills the whole area, since Opaque skips the erase. The gradient
                // box starts three pixels down and runs from light gray at the bottom to white at
                // the top.
                e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));

                Rectangle rect = new Rectangle(0, 3, Width - 1, Height - 4);
                LinearGradientBrush linearBrush = new LinearGradientBrush(rect, Color.FromArgb(225, 225, 225), Color.White, 270, false);
                e.Graphics.FillRectangle(linearBrush, rect);
                e.Graphics.DrawRectangle(new Pen(Color.Gray, 1), rect);

                e.Graphics.DrawString(this.tabText, new Font(Font.FontFamily, Font.Size, FontStyle.Regular, GraphicsUnit.Point), new SolidBrush(ForeColor), new PointF((Width - textsize.Width) / 2, 8));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!selected)
            {
                Rectangle rect = new Rectangle(0, 3, Width - 1, Height - 4);
                // A pressed unselected tab gets a darker gradient, gray at the top fading to
                // white, drawn straight to the screen until MouseUp repaints.
                using (LinearGradientBrush linearBrush = new LinearGradientBrush(rect, Color.FromArgb(153, 153, 153), Color.White, 90, false))
                using (Graphics g = this.CreateGraphics())
                using (Pen pen = new Pen(Color.Gray, 1))
                using (Font font = new Font(Font.FontFamily, Font.Size, FontStyle.Regular, GraphicsUnit.Point))
                using (SolidBrush textBrush = new SolidBrush(ForeColor))
                {
                    g.FillRectangle(linearBrush, rect);
                    g.DrawRectangle(pen, rect);

                    g.DrawString(this.tabText, font, textBrush, new PointF((Width - textsize.Width) / 2, 8));
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Refresh();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!selected)
            {
                using (Graphics g = this.CreateGraphics())
                using (Font font = new Font(Font.FontFamily, Font.Size, FontStyle.Regular, GraphicsUnit.Point))
                using (SolidBrush textBrush = new SolidBrush(Color.Firebrick))
                {
                    // Each mouse move redraws the caption in Firebrick over the current picture;
                    // MouseLeave draws it again in ForeColor.
                    g.DrawString(this.tabText, font, textBrush, new PointF((Width - textsize.Width) / 2, 8));
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!selected)
            {
                using (Graphics g = this.CreateGraphics())
                using (Font font = new Font(Font.FontFamily, Font.Size, FontStyle.Regular, GraphicsUnit.Point))
                using (SolidBrush textBrush = new SolidBrush(ForeColor))
                {
                    g.DrawString(this.tabText, font, textBrush, new PointF((Width - textsize.Width) / 2, 8));
                }
            }
        }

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

        public void NotifyDefault(bool value)
        {

        }

        protected override void OnClick(EventArgs e)
        {
            Form form = this.FindForm();
            // A DialogResult of None leaves the form's value unchanged.
            if (form != null && this.buttonDialogResult != DialogResult.None)
            {
                form.DialogResult = this.buttonDialogResult;
            }
            base.OnClick(e);
        }

        public void PerformClick()
        {
            // Goes through OnClick so the form's DialogResult is set and Click is raised just as
            // for a mouse click.
            OnClick(EventArgs.Empty);
        }
    }
}
