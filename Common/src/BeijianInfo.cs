/*
 * Plain data holder with nine string properties and no logic, used as the element type of
 * BodyInfo's beijian list.
 */
namespace Common
{
    public class BeijianInfo
    {
        public string pjmc { get; set; }
        public string cpgg { get; set; }
        public string dw { get; set; }
        public string sl { get; set; }
        public string dj { get; set; }
        public string je { get; set; }
        public string bjbh { get; set; }
        public string zsm { get; set; }
        public string pjbz { get; set; }
    }
}
