using System;

namespace Common
{
    public static class stringDispose
    {
        /// <summary>
        /// Always returns null for any txt and cr, so callers must check.
        /// </summary>
        public static string[] StrSpit(String txt,Char cr)
        {
            return null;
        }
    }
}
