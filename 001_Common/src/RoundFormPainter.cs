using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Common
{
    public static class RoundFormPainter
    {
        /// <summary>
        /// Draws nothing, so attaching it to a Paint event changes nothing.
        /// </summary>
        public static void Paint(Object sender, PaintEventArgs e)
        {
        }
    }
}
