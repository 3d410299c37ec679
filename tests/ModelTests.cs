/*
 * Writes rows through the manager and SMS log helpers, then reads them back with plain SQL on the
 * same connection string. Each content value carries a new Guid, so the lookup finds only the row
 * this run wrote.
 */
using System;
using DBase;
using Model;
using MySqlConnector;
using Xunit;

// Needs the MariaDB database that test.sh sets up from Model/sql/security.sql.
public class ModelTests
{
    static object[] ReadRow(string sql, string content)
    {
        using (MySqlConnection connection = new MySqlConnection(DbHelper.ConnectionString))
        using (MySqlCommand command = new MySqlCommand(sql, connection))
        {
            command.Parameters.AddWithValue("@content", content);
            connection.Open();
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                Assert.True(reader.Read());
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                Assert.False(reader.Read());
                return row;
            }
        }
    }

    [Fact]
    public void ManagerLogAddWritesARow()
    {
        string content = "登录系统 " + Guid.NewGuid();
        manager_log.add("管理员", content);

        object[] row = ReadRow("select userName, addTime from manager_log where content = @content", content);
        Assert.Equal("管理员", row[0]);
        // Only the type of addTime is checked, since its value depends on when the row was
        // written.
        Assert.IsType<DateTime>(row[1]);
    }

    [Fact]
    public void SmsLogAddWritesARow()
    {
        string content = "您的车辆已修好 " + Guid.NewGuid();
        sms_log.add("管理员", content, "成功", "京A12345", "13800138000");

        object[] row = ReadRow("select userName, sms_log_FaSongChengGong, sms_log_ChePai, sms_log_ShouJiHao, addTime from sms_log where content = @content", content);
        Assert.Equal(new object[] { "管理员", "成功", "京A12345", "13800138000" }, new[] { row[0], row[1], row[2], row[3] });
        Assert.IsType<DateTime>(row[4]);
    }
}
