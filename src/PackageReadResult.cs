/*
 * Holds the outcome of a protocol read: a PackageResult state, the bytes read and a failure kind,
 * plus an exception type that carries a PackageResult.
 */
namespace ProtocalLibComomon
{
    public class PackageReadResult
    {
        /// <summary>
        /// 发送结果
        /// </summary>
        public PackageResult State
        {
            get; set;
        }

        /// <summary>
        /// 读取到的数据
        /// </summary>
        public byte[] Data
        {
            get; set;
        }

        /// <summary>
        /// Starts as unKnown, so a reader that never sets it reports no specific cause.
        /// </summary>
        public ReadFailType ReadFailParamType { get; set; } = ReadFailType.unKnown;
    }

    public class ReadWriteException : System.Exception
    {
        /// <summary>
        /// 异常类型
        /// </summary>
        public PackageResult State
        {
            get;
            set;
        }

        public ReadWriteException(PackageResult state)
        {
            this.State = state;
        }
    }

    public class ParamTypeEnum
    {

    }
}
