/*
 * Draws a line by being a thin control filled with its BackColor. LineColor keeps that color and
 * BackColor equal, and the height starts at 1 pixel.
 */
using System.Windows.Forms;
using System.Drawing;
namespace HotelControls
{
    public class HLine : Control
    {
        private Color lineColor = Color.Black;
        public Color LineColor
        {
            get { return lineColor; }
            set
            {
                lineColor = value;
                BackColor = lineColor;
                Refresh();
            }
        }

        public HLine()
        {
            BackColor = lineColor;
            Height = 1;
            TabStop = true;
        }
    }
}
