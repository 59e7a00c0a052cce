/*
 * A self-drawn WinForms toolbar button. At rest it shows an image in the upper middle with
 * centered text below. While hovered it shows the image alone, filling almost the whole control.
 * Enter, down and up paint straight to the screen through a buffered surface laid over a
 * background resource image, while leave goes back through Refresh and OnPaint. The _ShowText and
 * selected fields decide what Draw renders, and Selected suppresses the mouse-driven painting. As
 * an IButtonControl, a click passes DialogResult to the containing form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SomeControls
{
    public class MyToolBarButton : Control, System.Windows.Forms.IButtonControl
    {
        #region 属性

        /// <summary>
        /// These setters only store their value and, unlike TxtFont, Pic, ModelText and Selected,
        /// trigger no repaint.
        /// </summary>
        public bool ChildInMainForm { get => _ChildInMainForm; set => _ChildInMainForm = value; }

        public bool UseUDP { get => _UseUDP; set => _UseUDP = value; }

        public Font TxtFont { get => _TxtFont; set { _TxtFont = value; Refresh(); } }

        public Image Pic { get => pic; set { pic = value; Refresh(); } }

        public string ModelText { get => modelText; set { modelText = value; Refresh(); } }

        public string FormName { get => formName; set => formName = value; }
        public string ClassLibrary { get => classLibrary; set => classLibrary = value; }
        /// <summary>
        /// When true, Draw paints btnC behind the content and every mouse handler skips its direct
        /// painting.
        /// </summary>
        public bool Selected { get => selected; set { selected = value; Refresh(); } }
        public string Parms { get => _Parms; set => _Parms = value; }

        #endregion

        #region 属性、字段

        //参数，外部用来传递业务逻辑                                          
        private bool _ChildInMainForm = false;
        private bool _UseUDP = false;
        private bool selected = false;
        private Font _TxtFont = new Font(new FontFamily("Arial"), 8, FontStyle.Regular, GraphicsUnit.Point);
        private string _Parms = "";

        //图片
        private Image pic;
        //按钮文字
        private string modelText;
        //菜单栏单狙击后要显示的窗体名
        private string formName;
        //菜单栏按钮单击要显示的窗体所在的类库名
        private string classLibrary;



        #endregion

        #region 变量
        /// <summary>
        /// 鼠标移出时以文本显示,鼠标移入时以图片显示
        /// </summary>
        private bool _ShowText = true;


        #endregion

        #region 构造方法和重绘事件
        /// <summary>
        /// 构造方法
        /// </summary>
        public MyToolBarButton()
        {
            // Both assignments go through the properties, so each calls Refresh.
            this.Pic = Properties.Resources.ShouY;
            this.ModelText = "工具栏按钮";

            // The style must be enabled before BackColor is set to Transparent, because WinForms
            // rejects a transparent BackColor with ArgumentException otherwise.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);//去掉绘图重绘时背景出现的白块
            this.BackColor = Color.Transparent;

        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public MyToolBarButton(Image img, string text)
        {
            this.Pic = img;
            this.ModelText = text;

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);//去掉绘图重绘时背景出现的白块
            this.BackColor = Color.Transparent;
        }
        /// <summary>
        /// 鼠标移入显示按钮带蓝色框的图片。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            // This is set even when Selected, so any later OnPaint also uses the image-only layout
            // until the mouse leaves.
            _ShowText = false;
            if (!this.Selected)
            {
                // The painting happens outside the paint cycle; any later OnPaint calls only Draw,
                // so this btnB background is not redrawn then.
                Graphics g = this.CreateGraphics();//创建GDI对象
                BufferedGraphicsContext context = BufferedGraphicsManager.Current;//创建缓冲区
                BufferedGraphics bg = context.Allocate(g, this.ClientRectangle);//分配图形缓冲区
                Graphics bg_g = bg.Graphics;//将图形缓冲区赋给Graphics对象绘图


                bg_g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//图片显示质量高

                bg_g.Clear(Color.White);//使用白色清除屏幕原来内容，否则旧内容并不会清除
                //在缓冲区绘图
                bg_g.DrawImage(Properties.Resources.btnB, this.ClientRectangle);
                Draw(bg_g);

                //将图形缓冲区中的图像输出到GDI绘图表面
                bg.Render(g);


                //释放资源
                bg_g.Dispose();
                bg.Dispose();
                g.Dispose();
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Refresh repaints synchronously through OnPaint with _ShowText true, which restores
            // the image-plus-text layout without a hover background.
            _ShowText = true;
            if (!this.Selected)
            {
                this.Refresh();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // This is the same buffered sequence as OnMouseEnter, but with the btnC background.
            // _ShowText is left as OnMouseEnter set it.
            if (!this.Selected)
            {
                Graphics g = this.CreateGraphics();//创建GDI对象
                BufferedGraphicsContext context = BufferedGraphicsManager.Current;//创建缓冲区
                BufferedGraphics bg = context.Allocate(g, this.ClientRectangle);//分配图形缓冲区
                Graphics bg_g = bg.Graphics;//将图形缓冲区赋给Graphics对象绘图

                bg_g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//图片显示质量高

                bg_g.Clear(System.Drawing.Color.White);//使用白色清除屏幕原来内容，否则旧内容并不会清除
                bg_g.DrawImage(Properties.Resources.btnC, this.ClientRectangle);
                Draw(bg_g);

                //将图形缓冲区中的图像输出到GDI绘图表面
                bg.Render(g);


                //释放资源
                bg_g.Dispose();
                bg.Dispose();
                g.Dispose();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (!this.Selected)
            {
                // The empty catch swallows any failure while creating, drawing or rendering the
                // buffer, leaving whatever was last on screen.
                try
                {
                    Graphics g = this.CreateGraphics();//创建GDI对象
                    BufferedGraphicsContext context = BufferedGraphicsManager.Current;//创建缓冲区
                    BufferedGraphics bg = context.Allocate(g, this.ClientRectangle);//分配图形缓冲区
                    Graphics bg_g = bg.Graphics;//将图形缓冲区赋给Graphics对象绘图

                    bg_g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//图片显示质量高

                    bg_g.Clear(System.Drawing.Color.White);//使用白色清除屏幕原来内容，否则旧内容并不会清除
                    // On release, the btnB hover background is put back in place of the pressed
                    // btnC image.
                    bg_g.DrawImage(Properties.Resources.btnB, this.ClientRectangle);

                    Draw(bg_g);

                    //将图形缓冲区中的图像输出到GDI绘图表面
                    bg.Render(g);


                    //释放资源
                    bg_g.Dispose();
                    bg.Dispose();
                    g.Dispose();
                }
                catch { }
            }
        }


        /// <summary>
        /// 重绘Control的OnPaint事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);


            #region 重绘按钮

            // Only Draw runs here, so the hover and press backgrounds appear only when a mouse
            // handler paints them directly.
            Draw(e.Graphics);

            #endregion


        }

        private void Draw(Graphics e)
        {
            #region 选中状态

            // The btnC image is drawn first, scaled to the whole client area, so the picture and
            // text draw on top of it.
            if (selected == true)
            {
                e.DrawImage(Properties.Resources.btnC, this.ClientRectangle);
            }

            #endregion




            if (_ShowText == true)
            {
                #region 图片


                if (pic != null)
                {
                    // For an 80 by 60 button the image rectangle is x 20, y 6, width 40, height
                    // 30, which is the middle half horizontally.
                    e.DrawImage(pic, new RectangleF(this.Width / 4f, 6, this.Width / 2f, this.Height / 2f));

                }
                #endregion

                // X centers the measured string, for example (80 - 30) / 2 = 25. Y uses integer
                // division, so heights 60 and 61 both give 30 + 8 = 38.
                e.DrawString(modelText, this.TxtFont, new SolidBrush(this.ForeColor),
                   new PointF((this.Width - e.MeasureString(modelText, this.TxtFont).Width) / 2,
                   this.Height / 2 + 8));

            }
            else
            {
                #region 图片
                if (pic != null)
                {
                    // This is the hover layout: an 80 by 60 button gets a rectangle at (2,2) sized
                    // 78 by 58.
                    e.DrawImage(pic, new RectangleF
                        (2, 2, this.Width - 2, this.Height - 2));
                }

                #endregion
            }


        }


        #endregion

        #region 实现IButtonControl接口的字段、属性、方法

        public DialogResult DialogResult
        {
            get
            {
                return myDialogResult;
            }
            set
            {
                // A value outside the enum, such as (DialogResult)99, is ignored and the previous
                // value is kept.
                if (Enum.IsDefined(typeof(DialogResult), value))
                {
                    myDialogResult = value;
                }
            }
        }


        /// <summary>
        /// This is left empty, so being the form's default button changes nothing about how the
        /// control looks.
        /// </summary>
        public void NotifyDefault(bool value)
        {
        }

        protected override void OnClick(EventArgs e)
        {
            // A click, by mouse or PerformClick, gives the form this button's DialogResult.
            Form form = this.FindForm();
            // A None result is not pushed to the form, so a button without a result leaves a modal
            // dialog open.
            if (form != null && myDialogResult != DialogResult.None)
            {
                form.DialogResult = myDialogResult;
            }
            base.OnClick(e);
        }

        public void PerformClick()
        {
            // OnClick is called only when CanSelect is true, so nothing happens when the control
            // cannot take focus, such as when it is disabled or hidden.
            if (CanSelect)
            {
                this.OnClick(EventArgs.Empty);
            }
        }
        /// <summary>
        /// This defaults to DialogResult.None until a defined value is assigned.
        /// </summary>
        private DialogResult myDialogResult;
        #endregion
    }
}
