/*
 * Copies the primary screen, from its top-left corner at full size, into a new bitmap held in the
 * public capture field, replacing the previous one on each call.
 */
using System.Drawing;
using System.Windows.Forms;

namespace baccarat_computer.Forms
{
    public class ScreenCaptureA
    {
        public Bitmap capture;

        public void CaptureScreen()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            this.capture = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics graphics = Graphics.FromImage(this.capture))
            {
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
        }
    }
}
