using Common.Log;
using Nova.DMLayer.Common;
using Nova.DMLayer.Object;
using Nova.DMLayer.Object.ModuleFlash;
using Nova.DMLayer.Object.ScanBoard;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using System.Collections.Generic;


namespace ProtocalLibComomon
{
    /// <summary>
    /// 参数协议
    /// </summary>
    public interface IParamCommand
    {
        #region 基础亮点做正确使用

        /// <summary>
        /// 发送此协议
        /// </summary>
        void SendFixVlaue(float data);
        #endregion

        #region 电脑测试画面使用，

        /// <summary>
        /// 发送正常模式亮度
        /// </summary>
        PackageResult SendNomalBright(float brightPercent, bool isSendData=true);
        #endregion
        /// <summary>
        /// 设置亮度，用于模组设置和箱体设置后更新扫描参数信息
        /// </summary>
        PackageResult SendScanBord(bool isNCP = false, bool isPublicD = true,
            List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 启动扫描参数更新精细灰阶
        /// </summary>
        PackageResult SetMutiModeData(bool isNCP = false, bool isPublicD = true,
            List<AbstractEquipment> listEquip = null, bool isBroad = false);
        


        /// <summary>
        /// 发送频率数据
        /// </summary>
        PackageResult SendFrequencyData(bool isPublicD = true,
            List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 发送系统伽马到扫描板.
        /// </summary>
        /// <param name="gammaValue">系统伽马值.</param>
        /// <returns>发送是否成功.</returns>
        PackageResult SendGamma(double gammaValue, bool inCabinet);

        /// <summary>
        /// 发送自定义伽马到板卡接受卡.
        /// </summary>
        /// <param name="gammaValue">fGamma值.</param>
        /// <returns>发送是否成功.</returns>
        PackageResult SendCustomGamma(int[] gammaValue);
        /// <summary>
        /// 发送测试画面数据.
        /// </summary>
        /// <param name="testValue">测试数据.</param>
        /// <returns>发送是否成功.</returns>
        PackageResult SendTestFrame(byte testValue);

        /// <summary>
        /// 发送测试画面数据.
        /// </summary>
        /// <param name="testValue">测试数据.</param>
        /// <returns>发送是否成功.</returns>
        PackageResult SendTestFrame(byte testValue,
            List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 发送正常测试画面数据.
        /// </summary>
        /// <returns>发送是否成功.</returns>
        PackageResult SendNomalTestFrame();

        /// <summary>
        /// 发送正常测试画面数据.
        /// </summary>
        /// <returns>发送是否成功.</returns>
        PackageResult SendNomalTestFrame(List<AbstractEquipment> listEquip = null, bool isBroad = false);


        /// <summary>
        /// 发送全黑测试画面数据.
        /// </summary>
        /// <param name="isBlack">是充全黑.</param>
        /// <returns>发送是否成功.</returns>
        PackageResult SendBlackTestFrame(bool isBlack);

        /// <summary>
        /// 发送锁屏测试画面数据.解锁自动添加正常画面
        /// </summary>
        /// <returns>发送是否成功.</returns>
        PackageResult SendLockTestFrame(bool isLock);

        /// <summary>
        /// 智能校正--打点数据
        /// </summary>
        PackageResult SendSmartDrawPoint(byte[] data);

        /// <summary>
        /// 发送频率数据
        /// </summary>
        /// <param name="frequency">频率数据（频率的数值,与原来不一样）.</param>
        /// <returns>发送结果.</returns>
        PackageResult SendFrequency(int frequency);

        /// <summary>
        /// U01刷新
        /// </summary>
        PackageResult UpdateState();

        /// <summary>
        /// 固化参数.
        /// </summary>
        /// <param name="isPublicD">是否是公表.</param>
        /// <param name="listEquip">The list equip.</param>
        /// <param name="isBroad">if set to <c>true</c> [is broad].</param>
        /// <returns>固化结果.</returns>
        PackageResult SolidParam(bool isPublicD = true,
            List<AbstractEquipment> listEquip = null, bool isBroad = false, byte[] data = null);



        /// <summary>
        /// 下发芯片寄存器的值
        /// </summary>
        PackageResult SendChipRegisterData(byte[] data, uint offset);

        /// <summary>
        ///  坏点剔除开关
        /// </summary>
        PackageResult SendFailEliminationEn(byte[] data);

        /// <summary>
        ///  使能智能校正
        /// </summary>
        PackageResult SendSmartColorEn(byte[] data, uint tag);

        /// <summary>
        ///  坏点剔除开关
        /// </summary>
        PackageResult SendFailEliminationCommand(byte[] data);

        /// <summary>
        /// 荧白的固化时间
        /// </summary>
        int GetSolidTime(ReceiverCard card);

        /// <summary>
        /// 色板或者系数的超时时间
        /// </summary>
        int GetCalibrationSolidTime(ReceiverCard card);

        /// <summary>
        /// 色板或者系数的超时时间
        /// </summary>
        int GetCalibrationSolidOverTime(ReceiverCard card);

        /// <summary>
        /// 寄存器恢复
        /// </summary>
        PackageResult SendRegisterResetCommand(byte[] data);



        /// <summary>
        /// 编程流程
        /// </summary>
        PackageResult SendModuleProgram(string fileName);

        /// <summary>
        /// 设置重启控制卡
        /// </summary>
        PackageResult SendRestart();

        /// <summary>
        /// 发送界面预览的图片
        /// </summary>
        PackageResult SendPreImage(byte[] imageBytes);

        /// <summary>
        /// 设置模组Sn条码，比对条码
        /// </summary>
        PackageResult SendModuleSeq(string[,] arraySN);

        /// <summary>
        /// 设置模组ID
        /// </summary>
        PackageResult SendModuleID(FlashMessageInfo messageInfo);

        /// <summary>
        /// 检查条码，且开启充block填满flash
        /// </summary>
        PackageResult SendFlashCheck();

        /// <summary>
        /// 模组ID开启烧录固化
        /// </summary>
        PackageResult SendModuleIDSolid();

        /// <summary>
        /// 用于体升级（背光补正）
        /// </summary>
        PackageResult SendScanBordSmartParam(bool isSmart, bool isPublicD = true,
           List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 设置OE极性
        /// </summary>
        /// <param name="OEPority">OE极性类型</param>
        /// <returns>是否成功</returns>
        PackageResult SetOEPority(ModuleOEPolarityType OEPority);

        /// <summary>
        ///  设置智能工作模式
        /// </summary>
        PackageResult SetSmartMode(SmartSetMode smartMode);

        /// <summary>
        /// 设置屏蔽模式
        /// </summary>
        PackageResult SetKillMode(KillMode killMode);

        /// <summary>
        /// 设置串行RGB码
        /// </summary>
        PackageResult SetSerialRGBCode(byte data);

        /// <summary>
        /// 设置并行RGB码
        /// </summary>
        PackageResult SetConcurrentRGBCode(byte data);
        /// <summary>
        /// 设置并行板卡RGB码
        /// </summary>
        PackageResult SetScancbbRGBCode(byte data);

        /// <summary>
        /// 设置数据组数量
        /// </summary>
        PackageResult SetDataGroupInModule(byte dataGroup);

        /// <summary>
        /// 重载扫描参数从模组spi flash
        /// </summary>
        PackageResult ReloadScanParamFromSpiFlash();

        /// <summary>
        /// 设置数据组序列
        /// </summary>
        PackageResult SetDataGroupSequenceInModule(byte[] dataGroupSequence);

        /// <summary>
        /// 按数据组控制行数
        /// </summary>
        PackageResult SetRowsCtrlByDataGroupInModule(byte[] rowsCtrlByDataGroup);

        /// <summary>
        /// 设置数据组起始位置
        /// </summary>
        PackageResult SetStartPositionOfDataGroupInModule(byte[] startPositionOfDataGroup);

        /// <summary>
        /// 设置数据方向类型
        /// </summary>
        PackageResult SeModuleDataDirectionType(ModuleDataDirectionType dataDirectionType);

        /// <summary>
        /// 设置智能模式选点表
        /// </summary>
        PackageResult SetModulePointTable(byte[] data);

        /// <summary>
        /// 触发智能模式下生成行表
        /// </summary>
        PackageResult SetSmartModeGenerateLineTable();

        /// <summary>
        /// 最终发卡协议
        /// </summary>
        PackageResult SendParamBeforeDistribute(bool isPublicD = true,
            List<AbstractEquipment> listEquip = null, bool isBroad = false);

        /// <summary>
        /// 校正保存超时
        /// </summary>
        int GetCalibrationCorrectTime(ReceiverCard card);

        /// <summary>
        /// 校正生效超时
        /// </summary>
        int GetCalibrationCorrectOverTime(ReceiverCard card);


        /// <summary>
        /// 轮询超时
        /// </summary>
        int GetSleepOrPollingTime(ReceiverCard card, uint maxWidth, uint maxHeight, int mul1, int plus1, int ex1, double delay1, int mul2 = 0 , int plus2 = 0, int ex2 = 1, double delay2 = 0);

    }
}
