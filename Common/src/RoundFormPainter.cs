using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Common
{
    public static class RoundFormPainter
    {
        /// <summary>
        /// Paints the sender as a form with rounded corners: the corners are cut from its Region and the outline is drawn.
        /// </summary>
        public static void Paint(Object sender, PaintEventArgs e)
        {
            Control control = (Control)sender;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            int d = 20, w = control.Width - 1, h = control.Height - 1;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(0, 0, d, d, 180, 90);
            path.AddArc(w - d, 0, d, d, 270, 90);
            path.AddArc(w - d, h - d, d, d, 0, 90);
            path.AddArc(0, h - d, d, d, 90, 90);
            path.CloseFigure();
            control.Region = new Region(path);
            e.Graphics.DrawPath(Pens.Gray, path);
        }
    }
}
