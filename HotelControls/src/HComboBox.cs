/*
 * Wraps a ComboBox and a read-only text box that both fill the control, and Moudle shows exactly
 * one of them. It also copies the combo's text into the text box, so the read-only view shows the
 * current choice. Combo and TBox hand out the inner controls, and CheckValue raises
 * ControlValidating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace HotelControls
{
    /// <summary>
    /// 自定义下拉框
    /// </summary>
    public partial class HComboBox : UserControl, IControlValidating
    {
        #region 变量
        public event EventHandler ControlValidating;
        private CombboBoxMod _ExComboBoxType = CombboBoxMod.EnableMod;
        #endregion
        #region 属性


        /// <summary>
        /// 下拉框属性
        /// </summary>
        public CombboBoxMod Moudle
        {
            get { return _ExComboBoxType; }
            set
            {
                _ExComboBoxType = value;
                // Any mode other than EnableMod shows the text box. The text is copied on every
                // set, so later combo changes appear only when Moudle is set again.
                if (value == CombboBoxMod.EnableMod)
                {
                    cbBox.Visible = true;
                    tBox.Visible = false;
                }
                else
                {
                    cbBox.Visible = false;
                    tBox.Visible = true;
                }
                tBox.Text = cbBox.Text;
                Refresh();
            }
        }


        /// <summary>
        /// 下拉框
        /// </summary>
        public ComboBox Combo { get { return cbBox; } }
        /// <summary>
        /// 文本
        /// </summary>
        public TextBox TBox
        {
            get { return tBox; }
        }
        /// <summary>
        /// 文本属性底色
        /// </summary>
        public Color ReadOnlyColor
        {
            get { return tBox.BackColor; }
            set
            {
                tBox.BackColor = value;
                tBox.Refresh();
            }
        }

        #endregion


        public HComboBox() 
        {
            InitializeComponent();
        }

        #region IControlValidating 接口方法
        void IControlValidating.CheckValue()
        {
			// Explicit interface member, reachable only through an IControlValidating reference;
			// it does nothing when there are no subscribers.
			if(ControlValidating!=null)
			   ControlValidating(this,new EventArgs());
        }
		#endregion
    }
}
