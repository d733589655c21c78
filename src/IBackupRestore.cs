using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using System.Collections.Generic;

namespace ProtocalLibComomon
{
    /// <summary>
    /// Backup and restore use two separate flash areas, factory and user, each with its own method.
    /// Every operation reports success as a bool. IsSupportBackup and IsHasBackupData check one
    /// device at a time, so callers can filter a device list before a call.
    /// </summary>
    public interface  IBackupRestore
    {
        /// <summary>
        /// 备份到出厂区
        /// </summary>
        /// <returns>备份是否成功</returns>
        bool BackupToFactory(List<AbstractEquipment> equipments);
        /// <summary>
        /// 备份到用户区
        /// </summary>
        /// <param name="equipments">与控制卡相连的设备.</param>
        /// <returns>备份是否成功</returns>
        bool BackupToUser(List<AbstractEquipment> equipments);

        /// <summary>
        ///  从flash出厂区恢复
        /// </summary>
        /// <param name="equipments">与控制卡相连的设备集，会发送到一级</param>
        /// <returns>是否成功.解压失败和发送失败返回false</returns>
         bool RestoreFromFactory(List<AbstractEquipment> equipments);
        ///  <summary>
        /// 从flash用户区恢复
        /// </summary>
        /// <param name="equipments">与控制卡相连的设备集，会发送到一级</param>
        /// <returns>是否成功.解压失败和发送失败返回false</returns>
        bool RestoreFromUser(List<AbstractEquipment> equipments);
        /// <summary>
        /// 指示是否支持Backup（备份与还原）
        /// </summary>
        /// <param name="equipment">待检查设备.</param>
        /// <returns>true if supports backup, false if not.</returns>
        bool IsSupportBackup(AbstractEquipment equipment);
        /// <summary>
        /// 指示是否有备份数据存在
        /// </summary>
        /// <param name="equipment">设备.</param>
        /// <returns> true if 有,  false if 无.</returns>
        bool IsHasBackupData(AbstractEquipment equipment);
        
    }

   
}
