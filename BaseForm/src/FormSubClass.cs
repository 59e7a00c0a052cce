/*
 * Wraps Win32 calls for borderless windows: starting a drag move, adding a drop shadow and
 * clipping a control to a rounded region. All members are static and act on a window handle or a
 * control.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;

namespace BaseForm
{
    public class FormSubClass
    {
        [DllImport("user32", EntryPoint = "SendMessageA")]
        private static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        [DllImport("user32", EntryPoint = "ReleaseCapture")]
        private static extern bool ReleaseCapture();

        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 0x0002;

        public static void FormMove(IntPtr x)
        {
            // Releasing mouse capture first lets the system move loop that SendMessage starts take
            // over the pointer.
            ReleaseCapture();
            SendMessage(x, FormSubClass.WM_SYSCOMMAND, FormSubClass.SC_MOVE + FormSubClass.HTCAPTION, 0);
        }

        private const int CS_DROPSHADOW = 0x00020000;
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
        private static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
        private static extern int GetClassLong(IntPtr hwnd, int nIndex);
        private const int GCL_STYLE = (-26);



        public static void FormShadow(IntPtr x)
        {
            // ORs the shadow bit into the existing class style, keeping the other bits; a class
            // style applies to every window of that class.
            SetClassLong(x, GCL_STYLE, GetClassLong(x, GCL_STYLE) | CS_DROPSHADOW);
        }


        public static void Type(Control sender, int p_1, double p_2)
        {
            GraphicsPath formPath = new GraphicsPath();
            // Corners are cut by Width / p_1 and Height / p_1 in integer division. For 300 by 200
            // with p_1 of 10 the cuts are 30 and 20, giving (0,20), (30,0), (270,0), (300,20) and
            // so on. A p_1 of zero throws DivideByZeroException.
            Point[] p = { new Point(0, sender.Height / p_1), new Point(sender.Width / p_1, 0), new Point(sender.Width - sender.Width / p_1, 0), new Point(sender.Width, sender.Height / p_1), new Point(sender.Width, sender.Height - sender.Height / p_1), new Point(sender.Width - sender.Width / p_1, sender.Height), new Point(sender.Width / p_1, sender.Height), new Point(0, sender.Height - sender.Height / p_1) };
            formPath.AddClosedCurve(p, (float)p_2);
            // The region clips everything outside the curve, and p_2 is used as the curve tension.
            sender.Region = new Region(formPath);
            sender.CreateGraphics().DrawPath(new Pen(Color.Black, 2), formPath);
        }
    }
}
