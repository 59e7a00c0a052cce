/*
 * A WinForms text box with two input modes chosen by TextBoxType. In numeric mode, OnKeyPress
 * filters each keystroke so that the text stays a number no greater than Max; in text mode, it
 * caps the text's byte length at MaxLength. When UnderLine is set, the border is removed and
 * WndProc draws a bottom line after each native paint. While the control is disabled, it switches
 * to user painting so that OnPaint draws the text itself. TextValue reads the numeric mode's text
 * back as a double.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace HotelControls
{
    public class HTextBox : TextBox
    {
        #region 命名成员

        /// <summary>
        /// Upper bound used by OnKeyPress: each digit keystroke is rejected if the resulting text
        /// parses above this value.
        /// </summary>
        private decimal _max = 65535;
        private decimal _min = 0;
        private string _define = "";
        private bool _canNegative = false;
        private int _UnderLineHeigth = 1;
        private bool _UnderLine = false;
        private Color _UnderLineColor = Color.Black;
        private string CheckStr;
        #endregion
        #region 公共属性
        /// <summary>
        /// 是否为下划线模式
        /// </summary>
        [Category("自定义属性")]
        [Description("是否为下划线模式")]
        [Browsable(true)]
        public bool UnderLine
        {
            // Toggles between a borderless box with a drawn underline and a Fixed3D border. The
            // work runs only when the value changes, and Refresh repaints so that WndProc can draw
            // or drop the line.
            get { return _UnderLine; }
            set
            {
                if (_UnderLine != value)
                {
                    _UnderLine = value;

                    if (_UnderLine)
                        BorderStyle = BorderStyle.None;
                    else
                        BorderStyle = BorderStyle.Fixed3D;

                    Refresh();
                }
            }
        }
        /// <summary>
        /// 下划线高度
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("下划线高度")]
        public int UnderLineHeigth
        {
            get { return _UnderLineHeigth; }
            set
            {
                // Refresh forces a repaint so the new thickness is drawn at once.
                _UnderLineHeigth = value;
                Refresh();
            }
        }
        /// <summary>
        /// 下划线颜色
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("下划线颜色")]
        public Color UnderLineColor
        {
            get { return _UnderLineColor; }
            set
            {
                _UnderLineColor = value;
                Refresh();
            }
        }
        /// <summary>
        /// 默认值
        /// </summary>
        [Description("默认值")]
        [Browsable(true)]
        [Category("自定义属性")]
        public string Define
        {
            get { return _define; }
            set { _define = value; }
        }
        /// <summary>
        /// 输入数字的最大值
        /// </summary>
        [Description("输入数字的最大值")]
        [Browsable(true)]
        [Category("自定义属性")]
        public decimal Max
        {
            get { return _max; }
            set { _max = value; }
        }
        /// <summary>
        /// 输入数字的最小值
        /// </summary>
        [Browsable(true)]
        [Description("输入数字的最小值")]
        [Category("自定义属性")]
        public decimal Min
        {
            get { return _min; }
            set { _min = value; }
        }
        /// <summary>
        /// 可以为负数
        /// </summary>
        [Description("可以为负数")]
        [Browsable(true)]
        [Category("自定义属性")]
        public bool CanNegative
        {
            get { return _canNegative; }
            set { _canNegative = value; }
        }
        /// <summary>
        /// 文本框类型
        /// </summary>
        public enum TextBoxClassType
        {
            文本型,
            数字型
        }
        private TextBoxClassType _textBoxType;

        /// <summary>
        /// 文本框类型
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("文本框类型")]
        public TextBoxClassType TextBoxType
        {
            get { return _textBoxType; }
            set { _textBoxType = value; }
        }


        /// <summary>
        /// 数字类型值
        /// </summary>
        [Browsable(true)]
        [Category("自定义属性")]
        [Description("数字类型值")]
        public double TextValue
        {
            get
            {
                // Returns 0 in text mode, for blank text, and for text that does not parse, so
                // callers cannot tell those cases from a real zero.
                if (_textBoxType == TextBoxClassType.数字型)
                {
                    if (Text.Trim().Length > 0)
                    {
                        double value;
                        return double.TryParse(Text.Trim(), out value) ? value : 0;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base handler runs first so that KeyPress subscribers see the key. Everything
            // below can then only set Handled to block it.
            base.OnKeyPress(e);

            if (ReadOnly) return;

            // Control keys such as backspace and Enter return here, so the 0x08 and 0x0D tests
            // below never see them.
            if (char.IsControl(e.KeyChar)) return;

            if (_textBoxType == TextBoxClassType.数字型)
            {
                // A '.' also lands here and is blocked at first; the '.' block further down
                // decides it again and may allow it.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08 && e.KeyChar != 0x0D && e.KeyChar != '-') //非数字,非退格键,非回车键则拦截输入
                {
                    e.Handled = true;
                }
                else if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    // Builds the text as it would be after the key: appended at the end, replacing
                    // the selection, or inserted at the caret. For example, with Text "12", the
                    // caret at the end and key '5', str is "125". With Max 100, 125 > 100, so the
                    // key is blocked.
                    int postion = SelectionStart;
                    string str = "";
                    if (postion > Text.Length - 1)
                    {
                        str = Text.Substring(0, postion) + e.KeyChar.ToString();
                    }
                    else
                    {
                        if (SelectedText.Length > 0)
                        {
                            int nstart = SelectionStart;
                            int nlength = SelectionLength;
                            string str1 = SelectedText.Replace(SelectedText, e.KeyChar.ToString());
                            str = Text.Substring(0, nstart) + e.KeyChar.ToString() + Text.Substring(nstart + nlength, Text.Length - (nstart + nlength));
                        }
                        else
                        {
                            str = Text.Substring(0, postion) + e.KeyChar.ToString() + Text.Substring(postion, Text.Length - postion);
                        }
                    }
                    float newValue;
                    // Max is converted to float through its string form, so the comparison is done
                    // in float precision.
                    if (float.TryParse(str, out newValue) && newValue <= float.Parse(_max.ToString()))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                // '-' is accepted only in an empty box when CanNegative is set, so it can only be the first character.
                if (e.KeyChar == '-')
                {
                    if (!_canNegative)
                    {
                        e.Handled = true;
                    }
                    if (Text.Contains("-"))
                    {
                        e.Handled = true;
                    }
                    if (Text.Length > 0)
                    {
                        e.Handled = true;
                    }
                }
                // For example, with Text "1.5", "1.5." fails to parse while "1.5" parses, so a
                // second point is blocked. A point is also blocked when the box is empty.
                if (e.KeyChar == '.')
                {
                    if (Text.Length <= 0)
                        e.Handled = true;
                    else
                    {
                        bool isInt = false;
                        bool istv = false;
                        isInt = float.TryParse(Text, out float tv);
                        istv = float.TryParse(Text + e.KeyChar.ToString(), out float ntv);
                        // The point is allowed when the text with it appended still parses. It is
                        // blocked when only the current text parses.
                        if (!istv)
                        {
                            if (isInt)
                                e.Handled = true;
                            else
                                e.Handled = false;
                        }
                        else
                            e.Handled = false;
                    }
                }
            }
            else if (_textBoxType == TextBoxClassType.文本型)
            {
                // A MaxLength of 0 turns the byte limit off.
                if (this.MaxLength != 0)
                {
                    // Length is measured in bytes under code page 950, so a character that encodes
                    // to two bytes uses two units of MaxLength. The selected text's bytes are
                    // taken off because typing replaces the selection.
                    int bytecount = (System.Text.Encoding.GetEncoding(950).GetByteCount(this.Text + e.KeyChar.ToString()));
                    int selectbytecount = (System.Text.Encoding.GetEncoding(950).GetByteCount(this.SelectedText));
                    if ((bytecount - selectbytecount) > this.MaxLength)
                    {
                        e.Handled = true;
                    }
                }
            }
        }


        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Runs for WM_PAINT, WM_ERASEBKGND and WM_NCPAINT, after the base call has painted, so
            // the underline is drawn on top and does not get covered.
            if (m.Msg == 0xF || m.Msg == 0x14 || m.Msg == 0x85)
            {
                if (UnderLine)
                {
                    Graphics graphics = Graphics.FromHwnd(Handle);
                    try
                    {
                        // Draws along the bottom pixel row, Height - 1, across the full width.
                        graphics.DrawLine(new Pen(_UnderLineColor, _UnderLineHeigth), 0, Height - 1, Width - 1, Height - 1);
                    }
                    finally
                    {
                        if (graphics != null) graphics.Dispose();
                    }
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Only a disabled box uses user painting, so OnPaint draws its text. The WhiteSmoke
            // back colour set when disabling stays after re-enabling.
            if (Enabled)
                SetStyle(ControlStyles.UserPaint, false);
            else
            {
                BackColor = Color.WhiteSmoke;
                SetStyle(ControlStyles.UserPaint, true);
            }
            // Invalidate repaints at once in the newly chosen painting mode.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Brush bush = new SolidBrush(ForeColor);
            // Drawn with ForeColor at an offset of (-1, 1). The native disabled rendering is
            // skipped, so the text keeps its normal colour.
            e.Graphics.DrawString(this.Text, this.Font, bush, -1f, 1f);
            bush.Dispose();
        }


        /// <summary>
        /// Returns true when the string's byte count under Encoding.Default is no more than
        /// MaxLength. Because of this, a MaxLength of 0 rejects any non-empty string.
        /// </summary>
        private bool CheckLength(string str)
        {
            Byte[] b = System.Text.Encoding.Default.GetBytes(str);
            int n = b.Length;
            if (n > this.MaxLength)
            {
                return false;
            }
            else
            {
                return true;
            }

        }
    }
}
