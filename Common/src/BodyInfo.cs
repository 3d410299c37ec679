/*
 * Groups one record's string-valued details with two lists of child items, BeijianInfo and
 * RenwuxiulineirongInformation, and holds data only, with no validation or behaviour.
 */
using System.Collections.Generic;

namespace Common
{
    public class BodyInfo
    {
        /// <summary>
        /// Both lists are public fields with no initializer, so they stay null until a caller
        /// assigns them, and code that reflects only over properties will not see them.
        /// </summary>
        public List<BeijianInfo> beijian;
        public List<RenwuxiulineirongInformation> renwuxiulineirong;

        /// <summary>
        /// Every scalar value below is stored as a plain string with no parsing, so any conversion
        /// or checking is left to callers.
        /// </summary>
        public string id { get; set; }
        public string cph { get; set; }
        public string fdjh { get; set; }
        public string cjh { get; set; }
        public string khdwmc { get; set; }
        public string wxlb { get; set; }
        public string jcrq { get; set; }
        public string jclcs { get; set; }
        public string ccrq { get; set; }
        public string cclcs { get; set; }
        public string htbh { get; set; }
        public string hgzbh { get; set; }
        public string gdhm { get; set; }
        public string zjyxm { get; set; }
        public string zjysfz { get; set; }
        public string jdryxm { get; set; }
        public string jdrysfzh { get; set; }
        public string txfzbpj { get; set; }
        public string pjzje { get; set; }
        public string scrsfz { get; set; }
        public string scrdh { get; set; }
        public string qcrsfz { get; set; }
        public string scdwdz { get; set; }
        public string zmcltx { get; set; }
        public string hjgs { get; set; }
        public string hjgsf { get; set; }
        public string zdzje { get; set; }
        public string jczje { get; set; }
        public string jgzje { get; set; }
        public string qtfyzje { get; set; }
        public string clzb { get; set; }
    }
}
