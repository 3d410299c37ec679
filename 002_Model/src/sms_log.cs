using DBase;

namespace Model
{
    public static class sms_log
    {
        #region - Methods -

        public static void add(string userName, string content, string sms_log_FaSongChengGong, string sms_log_ChePai, string sms_log_ShouJiHao)
        {
        }
        #endregion
    }
}
