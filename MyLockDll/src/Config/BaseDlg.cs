/*
 * Builds a fixed-size dialog with start and cancel buttons at the bottom right. Cancel closes the
 * form. Start calls a virtual handler that is empty here, so a derived dialog supplies the start
 * behaviour by overriding it.
 */
namespace MyLockDll.Config
{
    using BaseTools.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BaseDlg : Form
    {
        public MyButton btnCancel;
        public MyButton btnStart;
        private IContainer components = null;

        public BaseDlg()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Click event is bound to this virtual method, so an override in a derived form runs
        /// in its place.
        /// </summary>
        protected virtual void btnStart_Click(object sender, EventArgs e)
        {
            
        }

        private void InitializeComponent()
        {
            this.btnCancel = new MyButton();
            this.btnStart = new MyButton();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DefBackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.btnCancel.DefBorderColor = Color.FromArgb(0xa7, 0xba, 0xe4);
            this.btnCancel.DefDownColor = Color.Blue;
            this.btnCancel.DefEnterColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.btnCancel.Icon = null;
            this.btnCancel.ImageHeight = 30;
            this.btnCancel.ImageLeft = 4;
            this.btnCancel.ImageWidth = 30;
            this.btnCancel.KeyValue = Keys.None;
            this.btnCancel.Location = new Point(240, 0x112);
            this.btnCancel.Menu_Show = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowDown = false;
            this.btnCancel.Size = new Size(0x4b, 0x1c);
            this.btnCancel.TabIndex = 0x23;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnStart.DefBackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.btnStart.DefBorderColor = Color.FromArgb(0xa7, 0xba, 0xe4);
            this.btnStart.DefDownColor = Color.Blue;
            this.btnStart.DefEnterColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.btnStart.Icon = null;
            this.btnStart.ImageHeight = 30;
            this.btnStart.ImageLeft = 4;
            this.btnStart.ImageWidth = 30;
            this.btnStart.KeyValue = Keys.None;
            this.btnStart.Location = new Point(0x9d, 0x112);
            this.btnStart.Menu_Show = null;
            this.btnStart.Name = "btnStart";
            this.btnStart.ShowDown = false;
            this.btnStart.Size = new Size(0x4b, 0x1c);
            this.btnStart.TabIndex = 0x22;
            this.btnStart.Text = "确定(&O)";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x13e, 0x132);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnStart);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BaseDlg";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "门锁设置";
            base.ResumeLayout(false);
        }
    }
}
