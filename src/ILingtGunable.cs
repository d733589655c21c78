using System;


namespace ProtocalLibComomon
{
    /// <summary>
   /// 亮度仪由设备接口
   /// </summary>
    public interface ILingtGunable
    {
        /// <summary>
        /// 初始化串口.如果成功则去寻找相机
        /// </summary>
        bool Init();

        /// <summary>
        /// 切换频率
        /// </summary>
        /// <param name="hz">The hz.</param>
        /// <returns>切换是否成功.</returns>
        bool SwitchHz(float hz);

        /// <summary>
        /// 断开连接
        /// </summary>
        Action<bool> IsConnectedAction { get; set; }


        /// <summary>
        /// 是否连接
        /// </summary>
        /// <returns>返回连接的结果</returns>
        bool IsConnected { get; set; }


        /// <summary>
        /// 关闭串口
        /// </summary>
        bool Close();

        /// <summary>
        ///停止亮度仪掉电
        /// </summary>
        void Stop();

    }
}
