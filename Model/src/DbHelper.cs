/*
 * Runs parameterised MySQL statements against a fixed connection string, opening a new connection
 * for each call.
 */
using MySqlConnector;

namespace DBase
{
    public static class DbHelper
    {
        //数据库连接字符串
        public static string ConnectionString = "Server=127.0.0.1;Database=security;User ID=security;Password=security;CharSet=utf8mb4";

        /// <summary>
        /// 执行带参数的SQL语句，返回影响的行数
        /// </summary>
        public static int ExecuteSql(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                // Parameters are added before opening, and the using blocks close the connection
                // even when ExecuteNonQuery throws.
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
