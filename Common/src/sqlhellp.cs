/*
 * Fills a text template by replacing bracketed placeholders with parts of the current date and
 * time and with fields of the static user.
 */
using System;
using Common;

namespace SystemFunction
{
    public class sqlhellp
    {
        /// <summary>
        /// 替换Wildcard.WildcardList中的通配符
        /// </summary>
        public string ReplaceKeyword(string str)
        {
            // Reading the clock once keeps the date, hour and minute parts consistent even if a
            // minute passes during the chain.
            DateTime now = DateTime.Now;
            return str.Replace("[日期]", now.ToString("yyyy-MM-dd"))
                .Replace("[操作人]", user.Name)
                .Replace("[系统名称]", user.companyName)
                .Replace("[系统区]", user.title)
                .Replace("[年]", now.ToString("yyyy"))
                .Replace("[月]", now.ToString("MM"))
                .Replace("[日]", now.ToString("dd"))
                .Replace("[时]", now.ToString("HH"))
                .Replace("[分]", now.ToString("mm"));
        }
    }
}
