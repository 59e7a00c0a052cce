// Stand-in for the camera: the capture window (avicap32) that MembersApp's Camara drew into a parent
// window and grabbed frames from. Start shows a plain grey preview in the parent control; GrabImage
// saves that grey frame, at the preview's size, as a BMP.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MembersApp
{
    public class Camara
    {
        private IntPtr parent;
        private int width, height;

        public Camara(IntPtr handle, int left, int top, int width, int height)
        {
            this.parent = handle;
            this.width = width;
            this.height = height;
        }

        public void Start()
        {
            Control c = Control.FromHandle(parent);
            if (c != null)
                c.BackColor = Color.Gray;
        }

        public void GrabImage(string path)
        {
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.Gray);
                using (FileStream fs = File.Create(path))
                    bmp.Save(fs, ImageFormat.Bmp);
            }
        }
    }
}
