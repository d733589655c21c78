using Common.Log;
using Common.SmartSetting;
using Common.SmartSetting.CommonData;
using Common.SmartSetting.Enum;
using Nova.DMLayer.Common;
using Nova.DMLayer.Object;
using Nova.DMLayer.Object.ModuleFlash;
using Nova.DMLayer.Object.ScanBoard;
using Nova.DMLayer.Object.SmartSet;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using System.Collections.Generic;

namespace ProtocalLibComomon
{
    /// <summary>
    /// 发送给控制卡的.主要是智能校正的命令
    /// </summary>
    public interface IControllerParamCommand
    {
        /// <summary>
        /// 进入智能校正模式
        /// </summary>
        PackageResult EnterSmartMode(List<AbstractEquipment> listEquip = null);

        /// <summary>
        /// 退出智能校正模式
        /// </summary>
        PackageResult ExitSmartMode(List<AbstractEquipment> listEquip = null);

        /// <summary>
        /// DVI通道亮点用到
        /// </summary>
        bool SetDVIHitScreenDisplay(AutoSetStepType autoStepType, HitScreenParam hitScreenParam);

        /// <summary>
        /// CBB通道亮点用到
        /// </summary>
        bool SetCbbHitScreenDisplay(AutoSetStepType autoStepType, HitScreenParam hitScreenParam);

        /// <summary>
        ///  DVI通道退出亮点
        /// </summary>
        bool ExitDVIHitScreenDisplay(AutoSetStepType autoStepType);

        /// <summary>
        /// 加点-用于给发包计数加1，逻辑是每次客户端发出亮点命令时，
        /// 给总的数量增加一点，让客户端等待动画画完，发出分区命令的时候，减一点[RemoveLightPoint]，
        /// 这里面的数据不会清空，直到点击结果调整的时候调入RememberTotalPointBeforeCutMode一次，
        /// 才会按服务端记录的值开始
        /// </summary>
        void AddLightPoint(int count = 1);
        /// <summary>
        /// 清除加点的内存数据
        /// </summary>
        void ClearAllLightPoint();

        /// <summary>
        /// 减点-用于客户端发出分区命令时（点击初步调整的分区命令），减一个点
        /// </summary>
        void RemoveLightPoint(int count = 1);

        /// <summary>
        /// 设置智能模式的工作模式
        /// </summary>
        /// <param name="mode">工作模式</param>
        PackageResult SetControlSmartMode(ControlWorkMode mode,
            List<AbstractEquipment> listEquip = null);

        /// <summary>
        /// 按快捷键进入智能模式，同时发送记录模式下发送的点
        /// </summary>
        void RememberTotalPointBeforeCutMode();

        /// <summary>
        /// 用来判断是否开关灯都亮点完成
        /// </summary>
        bool IsHitScreenDisplay();
    }
}
