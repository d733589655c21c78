using Common.Public.Enums;
using System;


namespace ProtocalLibComomon
{
   /// <summary>
   /// Calibration values are sent and uploaded one colour at a time, named by ColorEunm, so a full
   /// RGB update takes three calls. ReadFunction pairs a success flag with the raw flag bytes.
   /// </summary>
   public interface ICobGammaCommand
   {
        //读取算法伽马标志位
        Tuple<bool, byte[]> ReadFunction();

        /// <summary>
        /// BOE屏算法伽马设置--测试画面数据下发与写入操作
        /// </summary>
        PackageResult SendScreenMode(byte data);

        /// <summary>
        /// BOE屏算法伽马设置--切换测试画面操作
        /// </summary>
        PackageResult SendTestScreenStatus(byte data);

        /// <summary>
        /// BOE屏算法伽马设置--设置显示固定黑色画面
        /// </summary>
        PackageResult SendFixedBlackTestScreen(byte[] data);

        /// <summary>
        /// BOE屏算法伽马设置--算法伽马表使能标志位取反8101参数
        /// </summary>
        PackageResult SendSyvotixGammaStatus(byte[] data);

        /// <summary>
        /// BOE屏算法伽马设置--更新rgb5120x12校准值
        /// </summary>
        PackageResult SendSyvotixGammaValue(byte[] data, Common.Public.Enums.ColorEunm colorEunm);

        /// <summary>
        /// BOE屏算法伽马设置--恢复默认
        /// </summary>
        PackageResult ResetSyvotixGammaValue();

        /// <summary>
        /// BOE屏算法伽马设置--上传修正后的rgb5120x16
        /// </summary>
        PackageResult UploadSyvotixGammaCalibrationValue(UInt16[] data,Common.Public.Enums.ColorEunm colorEunm);

        /// <summary>
        /// BOE屏算法伽马设置--固化参数
        /// </summary>
        PackageResult SendSolidifyCommand();
    }
}
