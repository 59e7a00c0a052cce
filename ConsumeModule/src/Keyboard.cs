/*
 * Hosts an on-screen key grid whose "Esc" key raises KeyClickEvent and whose 切换输入法 key calls
 * KeyEnvetn.SwitchInput; no other key has a Click handler.
 */
using System;
using System.Windows.Forms;
using BaseTools;
using BaseTools.Controls;
namespace ConsumeModule
{
    public partial class Keyboard : UserControl
    {
        //声明键盘事件
        public delegate void keyClickEvent(object ob);

        //定义键盘事件
        private keyClickEvent s;

        //键盘单击事件
        public event keyClickEvent KeyClickEvent
        {
            add { s += value; }
            remove { s -= value; }
        }
        public Keyboard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The clicked key control itself is passed to subscribers, and the click is ignored when
        /// there are none.
        /// </summary>
        private void myKey65_Click(object sender, EventArgs e)
        {
            //可空检查
            if (s != null)
                s(sender);
        }

        private void myKey64_Click(object sender, EventArgs e)
        {
            KeyEnvetn.SwitchInput();
        }
    }
}
