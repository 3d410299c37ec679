/*
 * Records one row in the sms_log table per call, sending all five arguments to DbHelper.ExecuteSql
 * as named MySqlParameter values.
 */
using DBase;
using MySqlConnector;

namespace Model
{
    public static class sms_log
    {
        #region - Methods -

        /// <summary>
        /// The arguments are passed on as given; this method does not check them for null or empty
        /// values.
        /// </summary>
        public static void add(string userName, string content, string sms_log_FaSongChengGong, string sms_log_ChePai, string sms_log_ShouJiHao)
        {
            // Each placeholder in the VALUES list must match the name of one of the MySqlParameter
            // objects passed with it.
            DbHelper.ExecuteSql("insert into sms_log(userName, content, sms_log_FaSongChengGong, sms_log_ChePai, sms_log_ShouJiHao)"
                + " values(@userName, @content, @sms_log_FaSongChengGong, @sms_log_ChePai, @sms_log_ShouJiHao)",
                new MySqlParameter("@userName", userName), new MySqlParameter("@content", content),
                new MySqlParameter("@sms_log_FaSongChengGong", sms_log_FaSongChengGong),
                new MySqlParameter("@sms_log_ChePai", sms_log_ChePai), new MySqlParameter("@sms_log_ShouJiHao", sms_log_ShouJiHao));
        }
        #endregion
    }
}
