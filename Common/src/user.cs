/*
 * Static properties holding process-wide session and configuration values: the logged-in user's
 * identity, department and permissions, company name and title, messaging app credentials, and
 * storage endpoint, bucket and keys. Nothing here loads or checks them, so each starts as null or
 * 0 until other code assigns it, and weixin.GetLatestAccess_token reads information_AppID and
 * information_AppSecret at the moment it is called, so these must be set first.
 */
using System.Windows.Forms;

namespace Common
{
    public static class user
    {
        public static int VersionType { get; set; }
        public static string companyName { get; set; }
        public static string title { get; set; }
        public static string NumberId { get; set; }
        public static int smsCont { get; set; }
        public static string ID { get; set; }
        public static string Name { get; set; }
        public static string Number { get; set; }
        public static string Department { get; set; }
        public static string Position { get; set; }
        public static string Permission { get; set; }
        public static string PermissionName { get; set; }
        public static string Manager { get; set; }
        public static string Password { get; set; }
        public static string Mail { get; set; }
        public static string WarName { get; set; }
        public static string WarNo { get; set; }
        /// <summary>
        /// Concatenated as-is into the token request query string by weixin.GetLatestAccess_token,
        /// with no escaping.
        /// </summary>
        public static string information_AppID { get; set; }
        public static string information_AppSecret { get; set; }
        public static string information_LianXiDianHua { get; set; }
        public static string information_ZiDingYiShuoMing { get; set; }
        public static string information_XinXiFaSongFangShi { get; set; }
        public static string information_LianXiDiZhi { get; set; }
        public static string PicPath { get; set; }
        public static string Endpoint { get; set; }
        //bucket名称
        public static string Bucket { get; set; }
        public static string accessKeyId { get; set; }
        public static string accessKeySecret { get; set; }
    }
}
