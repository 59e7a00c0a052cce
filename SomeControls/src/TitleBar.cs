/*
 * A panel docked at the top that paints a linear gradient background and a bracketed title with a
 * one-pixel shadow, and every property setter repaints at once. Defaults give a 29-pixel bar that
 * fades from a translucent blue to white at an angle of 270 degrees.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
namespace SomeControls
{
    public class TitleBar : Panel
    {
        #region Property
        //设置属性
        private String _Titletext;//标题文本
        private Font _TitleFont;//标题字体
        private Boolean _ShowInMidle;//指示标题是否剧中显示
        private Color _StartColor;//背景颜色
        private Color _EndColor;//渐变色
        private int _Angle;//渐变色角度
        [Category("自定义框架属性"), Description("显示的标题文字"), Browsable(true)]//属性注释 写在属性上方 
        public String TitleTest
        {
            get { return _Titletext; }
            set { _Titletext = value; this.Refresh(); }
        }
        [Category("自定义框架属性"), Description("标题字体"), Browsable(true)]
        public Font TitleFont
        {
            get { return _TitleFont; }
            set { _TitleFont = value; this.Refresh(); }
        }
        [Category("自定义框架属性"), Description("标题文字是否剧中显示"), Browsable(true)]
        public Boolean ShowInMidle
        {
            get { return _ShowInMidle; }
            set { _ShowInMidle = value; this.Refresh(); }
        }
        [Category("自定义框架属性"), Description("底色渐变色一"), Browsable(true)]
        public Color StartColor
        {
            get { return _StartColor; }
            set { _StartColor = value; this.Refresh(); }
        }
        [Category("自定义框架属性"), Description("底色渐变色二"), Browsable(true)]
        public Color EndColor
        {
            get { return _EndColor; }
            set { _EndColor = value; this.Refresh(); }
        }
        [Category("自定义框架属性"), Description("渐变色角度"), Browsable(true)]
        public int Angle
        {
            get { return _Angle; }
            set { _Angle = value; this.Refresh(); }
        }
        #endregion
        #region Constructor
        //构造方法 初始化
        public TitleBar()
        {
            //设置默认颜色
            _StartColor = Color.FromArgb(100, 37, 95, 220);
            _EndColor = Color.White;
            _Angle = 270;
            //设置自定义棋框架高度
            this.Height = 29;//基本样式 不同样式设置不同高度
            //停靠在窗体上方
            this.Dock = DockStyle.Top;

            //设置标题
            _Titletext = "窗体标题";
            _TitleFont = new Font("宋体", 12);
        }
        #endregion
        //重载绘制方法
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);//首先继承了基类的OnPaint()方法后，再执行下面的命令行。
            //绘制背景渐变色
            Rectangle rc = new Rectangle(0, 0, this.Width, this.Height);//渐变区域
           
            // The angle is passed with angle scaling turned on, so LinearGradientBrush adjusts it
            // to the proportions of the bar's rectangle.
            LinearGradientBrush lg = new LinearGradientBrush(rc, _StartColor, _EndColor, _Angle, true);//渐变填充色
            e.Graphics.FillRectangle(lg, rc);//进行填充

            //绘制标题文本，创建一个点的实例
            PointF myPoint = new PointF();

            // The size is measured for the bare title, while the drawn string adds the two bracket
            // characters, so centring is based on the shorter text.
            SizeF sizef = e.Graphics.MeasureString(_Titletext, _TitleFont);//通过Graphics测量字体高度宽度

            if (_ShowInMidle)
            {
                // Example: a 300-pixel bar with a 100-pixel title puts it at x = 100; when
                // centring is off, the title starts 20 pixels in.
                myPoint.X = (this.Width - sizef.Width) / 2;
            }
            else
            {
                myPoint.X = 20;
            }
            // Vertical centring uses the measured height: a 29-pixel bar with a 16-pixel line
            // gives y = 6.5.
            myPoint.Y = (this.Height - sizef.Height) / 2;

            //绘制字体项目
            //附带投影效果
            e.Graphics.DrawString("【" + _Titletext + "】",_TitleFont,new SolidBrush(Color.White),myPoint.X+1,myPoint.Y+1);
            // The white copy, drawn one pixel down and to the right, comes first, so this black
            // text lies over it and the white edge shows as a shadow.
            e.Graphics.DrawString("【" + _Titletext + "】", _TitleFont, new SolidBrush(Color.Black), myPoint.X, myPoint.Y);//绘制标题文字
        }
    }
}
