namespace Common
{
    //任务修理内容
    public class RenwuxiulineirongInformation
    {
    }
}
