using System;
using System.Windows.Forms;
using Common.Properties;

namespace Common
{
    public static class controlPermission
    {
        /// <summary>
        /// Does nothing: toolStrip is left unchanged and str is never read.
        /// </summary>
        public static void mainButtonShow(String str, ToolStrip toolStrip)
        {
        }
    }
}
