using System;

namespace Common
{
    public static class stringDispose
    {
        /// <summary>
        /// Returns the pieces of txt between the cr characters, empty pieces left out.
        /// </summary>
        public static string[] StrSpit(String txt,Char cr)
        {
            return txt.Split(new Char[] { cr }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
