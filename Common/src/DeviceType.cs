namespace Common
{
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum DeviceType
    {
        COM,
        LPT,
        DRV,
        TCP
    }

    /// <summary>
    /// 编程语言
    /// </summary>
    public enum ProgrammingLanguage
    {
        ZPL,
        EPL,
        CPCL
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        Print,
        Error
    }
}
