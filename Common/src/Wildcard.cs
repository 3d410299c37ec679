using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Common
{
    //通配符设置

    //在此可以自由扩展通配符

    public class Wildcard
    {
        //现在是哪个页面？
        public static string nowid = "CSMain";

        //通配符列表
        public static List<string> WildcardList = new List<string>()
        {
            "[日期]" ,//今天的日期。格式： yyyy-MM-dd
            "[操作人]" ,//操作人
            "[系统名称]" ,//系统名称。系统配置表Systeminit.companyName
            "[系统区]" ,//零市区 系统配置表Systeminit.title
            "[年]" ,//年份。格式： 2018
            "[月]",//月份。格式： 03
            "[日]" ,//日。格式： 15
            "[时]" ,//小时。格式： 15
            "[分]",//分钟。格式： 15
        };

 
        /// <summary>
        /// 获得通配符对应的值
        /// </summary>
        /// <param name="wildcard"></param>
        /// <returns></returns>
        public static String GetWildcardValue(String wildcard)
        {
            return new SystemFunction.sqlhellp().ReplaceKeyword(wildcard);
        }
        /// <summary>
        /// 替换通配符值
        /// </summary>
        /// <param name="wildcard"></param>
        /// <returns></returns>
        public static String replaceWildcardValue(String wildcard)
        {
            return new SystemFunction.sqlhellp().ReplaceKeyword(wildcard);
        }
    }
}
