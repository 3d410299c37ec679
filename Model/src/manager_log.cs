/*
 * Writes one row to the manager_log table per call through DbHelper.ExecuteSql, passing both
 * values as parameters instead of placing them in the SQL text.
 */
using DBase;
using MySqlConnector;

namespace Model
{
    public static class manager_log
    {
        #region - Methods -

        public static void add(string userName, string content)
        {
            DbHelper.ExecuteSql("insert into manager_log(userName, content) values(@userName, @content)",
                new MySqlParameter("@userName", userName), new MySqlParameter("@content", content));
        }
        #endregion
    }
}
