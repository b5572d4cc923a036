namespace winQuickLauncher.Utils
{
    /// <summary>
    /// 日志前缀
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// 进程已结束
        /// </summary>
        public const string WORD_KILLED_LOG = "Process has been killed by myself: ";

        /// <summary>
        /// 结束进程失败
        /// </summary>
        public const string WORD_KILL_FAILED_LOG = "Exception Occured:";
    }
}
