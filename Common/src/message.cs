/*
 * Plain data shapes for a template push message and for the JSON replies it can produce:
 * PushMessage holds the recipient, template id, link and colour plus a CashModel of six styled
 * text fields, each a DataFontStyle with a value and colour. The lowercase property names are the
 * JSON keys, so renaming one changes what is sent or read.
 */
using System;
using System.Web;

namespace Common
{
    //微信推送消息参数
    public class PushMessage
    {
        public string touser { get; set; }
        public string template_id { get; set; }
        public string url { get; set; }
        public string topcolor { get; set; }
        public CashModel data { get; set; }
    }

    public class CashModel
    {
        public DataFontStyle first { get; set; }
        public DataFontStyle keyword1 { get; set; }
        public DataFontStyle keyword2 { get; set; }
        public DataFontStyle keyword3 { get; set; }
        public DataFontStyle keyword4 { get; set; }
        public DataFontStyle remark { get; set; }
    }

    public class DataFontStyle
    {
        public String value { get; set; }
        public String color { get; set; }
    }

    public class WxResult
    {
        /// <summary>
        /// Nullable so that a field missing from a reply stays null instead of reading as 0.
        /// </summary>
        public int? errcode { get; set; }
        public string errmsg { get; set; }
        public int? msgid { get; set; }
    }


    //返回微信信息里面封装的模型
    public class ModelForAccess_token
    {
        public string access_token { get; set; }
        public int? expires_in { get; set; }//有效期
    }
}
