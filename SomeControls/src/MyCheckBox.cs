/*
 * A self-drawn check box or radio button: each paint picks one of four resource images from the
 * type and checked state, scales it to half the control height at the left edge, and draws the
 * trimmed text beside it. Clicking flips the checked state and repaints, and setting either
 * property also repaints at once.
 */
using System.Windows.Forms;
using System.Drawing;
using System;

namespace SomeControls
{
    public class MyCheckBox : Control
    {
        /// <summary>
        /// 定义枚举型字段
        /// </summary>
        public enum CheckOrRadil
        {
            CheckBox,
            RadioButton
        }
        /// <summary>
        /// 定义成员变量
        /// </summary>
        private CheckOrRadil _ChkTyp;
        private bool _Checked;
        
        /// <summary>
        /// 设置控件的类型 单选或复选
        /// </summary>
        public CheckOrRadil ChkTyp
        {
            get { return _ChkTyp; }
            set { _ChkTyp = value; Refresh(); }
        }
        /// <summary>
        /// 设置控件选中或未选中的状态
        /// </summary>
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; Refresh(); }
        }
        /// <summary>
        /// 构造控件属性特性
        /// </summary>
        public MyCheckBox()
            : base()
        {
            //支持透明背景
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Double buffering lets the image and text, redrawn on every Refresh, appear without
            // flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            Text = "单选按钮";
            _ChkTyp = CheckOrRadil.RadioButton;
            // Going through the property setter triggers a Refresh while the control is still
            // being constructed.
            Checked = false;
        }
        /// <summary>
        /// 绘制显示标题
        /// </summary>
        /// <param name="e"></param>
        private void DrawTitle(Graphics e)
        {
            //图标选定大小
            int iconsiz = Height/2 ;
            //图标位置
            int picX = 0;
            // Example: Height 30 gives a 15-pixel square icon at y = 7, centred vertically by
            // integer division.
            int picY = (Height - iconsiz) / 2;
            //BImage
            Image bkImge = Properties.Resources.Clear;
            //选择按钮类型
            if (_ChkTyp == CheckOrRadil.RadioButton)
            {
                //CheckBox Radil Button
                if (_Checked)
                    bkImge = Properties.Resources.RdbChecked;
                else
                    bkImge = Properties.Resources.RdbUnChecked;
            }
            else
            {
                if (_Checked)
                    bkImge = Properties.Resources.ChkChecked;
                else
                    bkImge = Properties.Resources.ChkUnChecked;
            }
            //我们绘制的图标是固定的
            e.DrawImage(bkImge, new Rectangle(picX, picY, iconsiz, iconsiz));
            //字体
            Font ft = Font;
            // If no font is available, a 13-point fallback is used so MeasureString and DrawString
            // still have a font.
            if (ft == null)
                ft = new Font("宋体", 13);
            //显示文字
            SizeF szf = e.MeasureString(Text.Trim(), ft);
            float x =szf.Height;
            float titleY = (Height - x) / 2;
            // Text starts two pixels right of the icon, and its top is centred from the measured
            // height, so Height 30 and a 17-pixel line give y = 6.5.
            float picXt = iconsiz +2;
            PointF pf = new PointF(picXt, titleY);
            e.DrawString(Text.Trim(), ft, new SolidBrush(Color.Black), pf);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The toggle runs after base.OnClick, so Click handlers still see the previous state;
            // there is no grouping with other instances, so a radio button also unchecks on a
            // second click.
            _Checked = !_Checked;
            Refresh();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //绘制
            DrawTitle(e.Graphics);
        }
    }
}
