using System;
using System.Windows.Forms;
using Common.Properties;

namespace Common
{
    public static class controlPermission
    {
        /// <summary>
        /// Shows each item of toolStrip whose Text is one of the ','-separated entries of str, and hides the others.
        /// </summary>
        public static void mainButtonShow(String str, ToolStrip toolStrip)
        {
            string[] permissions = stringDispose.StrSpit(str, ',');
            foreach (ToolStripItem item in toolStrip.Items)
            {
                item.Visible = Array.IndexOf(permissions, item.Text) >= 0;
            }
        }
    }
}
