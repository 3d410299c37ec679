using DBase;

namespace Model
{
    public static class manager_log
    {
        #region - Methods -

        public static void add(string userName, string content)
        {
        }
        #endregion
    }
}
