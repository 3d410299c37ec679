/*
 * Wraps HTTP calls to the messaging API whose base address is held in Api. HttpPost sends a UTF-8
 * JSON body and returns the reply text, letting any exception reach the caller, while HttpGet
 * catches every failure, shows a message box and returns an empty string. GetLatestAccess_token
 * copies the app credentials from user, fetches a token through HttpGet and deserializes it with
 * the instance's JavaScriptSerializer.
 */
using System;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Common
{
    //微信交互类
    public class weixin
    {
        //微信接口地址
        public static string Api = "https://api.weixin.qq.com";

        /// <summary>
        /// IIS::Http协议的post方法
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="postDataStr"></param>
        /// <returns></returns>
        public static string HttpPost(string Url, string postDataStr)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";
            Byte[] postData = System.Text.Encoding.UTF8.GetBytes(postDataStr);
            // ContentLength must be the byte count, not the character count: "微信" is 2 characters
            // but 6 bytes in UTF-8.
            request.ContentLength = postData.Length;
            using (Stream outstream = request.GetRequestStream())
            {
                outstream.Write(postData, 0, postData.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
        /// <summary>
        /// IIS::Http协议的get方法
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="postDataStr"></param>
        /// <returns></returns>
        public static string HttpGet(string Url, string postDataStr)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
                request.Method = "GET";
                request.ContentType = "application/json;charset=UTF-8";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                // Callers get "" instead of an exception, so a failed request cannot be told apart
                // from an empty reply.
                MessageBox.Show(e.Message);
                return "";
            }
        }

        JavaScriptSerializer JsonHelper = new JavaScriptSerializer();
        private string AppID;
        private string AppSecret;

        /// <summary>
        /// 获取微信AccessToken
        /// </summary>
        /// <returns></returns>
        public string GetLatestAccess_token()
        {
            AppID = user.information_AppID;
            AppSecret = user.information_AppSecret;
            string json = HttpGet(Api + "/cgi-bin/token?grant_type=client_credential&appid=" + AppID + "&secret=" + AppSecret, "");
            ModelForAccess_token token = JsonHelper.Deserialize<ModelForAccess_token>(json);
            // When the deserialized object or its access_token is null, the result is "" rather
            // than null.
            return token?.access_token ?? "";
        }
    }
}
