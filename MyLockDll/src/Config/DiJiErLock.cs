/*
 * Reuses the base dialog with no fields of its own. Its layout code only enlarges the client area
 * and moves the inherited start and cancel buttons, and it keeps the base click handlers.
 */
namespace MyLockDll.Config
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class DiJiErLock : BaseDlg
    {
        private IContainer components = null;

        public DiJiErLock()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.btnCancel.Location = new Point(0x101, 0xf6);
            this.btnStart.Location = new Point(0xa5, 0xf6);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x158, 0x11e);
            base.Name = "DiJiErLock";
            base.ResumeLayout(false);
        }
    }
}
