// Replaces the maker's framework assemblies Nova.SampleFrameWork (AbstractService, ThreadNewUtils)
// and Common.Log (LogHelper, MsgInfo, ErrLevel), with the members the library calls.
using System;
using System.Threading;

namespace Nova.SampleFrameWork.Common
{
    /// <summary>
    /// 单例服务基类：Instance 为共享的一个 T
    /// </summary>
    public abstract class AbstractService<T> where T : new()
    {
        public static T Instance { get; } = new T();
    }
}

namespace Nova.SampleFrameWork.Utilities
{
    public static class ThreadNewUtils
    {
        /// <summary>
        /// 等待指定的毫秒数
        /// </summary>
        public static void Delay(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }
}

namespace Common.Log
{
    public enum ErrLevel
    {
        err
    }

    public class MsgInfo
    {
        public string Caption { get; set; }

        public string Content { get; set; }

        public ErrLevel ErrLevel { get; set; }
    }

    public static class LogHelper
    {
        /// <summary>
        /// 把级别、标题和内容写成一行到标准错误
        /// </summary>
        public static void WriteLog(MsgInfo msgInfo)
        {
            Console.Error.WriteLine("[{0}] {1}: {2}", msgInfo.ErrLevel, msgInfo.Caption, msgInfo.Content);
        }
    }
}
