#region

using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using System.Collections.Generic;

#endregion

namespace ProtocalLibComomon
{
    /// <summary>
    /// 发送和读取业务协议数据的接口
    /// </summary>
    public interface IDataAccessor
    {
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="package">协议封装对象.</param>
        /// <param name="isPublicDevice">if set to <c>true</c> [is public device].</param>
        /// <param name="listEquipment">The list equipment.</param>
        /// <param name="isBroadcast">if set to <c>true</c> [is broadcast].</param>
        /// <param name="clientTimeout">The client timeout.</param>
        /// <param name="isSingleCardBoardcast">if set to <c>true</c> [is single card boardcast].</param>
        /// <returns>协议处理结果.</returns>
        PackageResult SendData(IPackage package, bool isPublicDevice = true, List<AbstractEquipment> listEquipment = null, bool isBroadcast = false, int clientTimeout = 30000, bool isSingleCardBoardcast = false);

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="package">协议封装对象.</param>
        /// <param name="isPublicDevice">if set to <c>true</c> [is public device].</param>
        /// <param name="Equipment">The equipment.</param>
        /// <returns>PackageReadResult.</returns>
        PackageReadResult ReadData(IPackage package, bool isPublicDevice = true, AbstractEquipment Equipment = null, int clientTimeout = 30000);





        /// <summary>
        /// 发送二进制数据.解决协议不标准的业务
        /// </summary>
        /// <param name="iPackage">协议封装对象.</param>
        /// <param name="isPublicDevice">if set to <c>true</c> [is public device].</param>
        /// <param name="listEquipment">The list equipment.</param>
        /// <param name="isBroadcast">if set to <c>true</c> [is broadcast].</param>
        /// <returns>协议处理结果.</returns>
        PackageResult SendBinData(IPackage iPackage, bool isPublicDevice = true, List<AbstractEquipment> listEquipment = null, bool isBroadcast = false);

        /// <summary>
        /// 发送数据修改版本
        /// </summary>
        /// <param name="package">package.</param>
        /// <param name="isPublicDevice">if set to <c>true</c> [is public device].</param>
        /// <param name="listEquipment">The list equipment.</param>
        /// <param name="isBroadcast">if set to <c>true</c> [is broadcast].</param>
        /// <param name="clientTimeout">The client timeout.</param>
        /// <param name="isSingleCardBoardcast">if set to <c>true</c> [is single card boardcast].</param>
        /// <returns>PackageResult.</returns>
        PackageResult SendDataNew(IPackage package, bool isPublicDevice = true, List<AbstractEquipment> listEquipment = null, bool isBroadcast = false, int clientTimeout = 30000, bool isSingleCardBoardcast = false, byte deviceType = 1);

        /// <summary>
        /// 发送数据修改版本
        /// </summary>
        /// <param name="iPackage">package.</param>
        /// <param name="isPublicDevice">if set to <c>true</c> [is public device].</param>
        /// <param name="listEquipment">The equipment.</param>
        /// <param name="isBroadcast">if set to <c>true</c> [is broadcast].</param>
        /// <param name="clientTimeout">The client timeout.</param>
        /// <returns>PackageResult.</returns>
        PackageResult SendDataByCard(IPackage iPackage, bool isPublicDevice = true, AbstractEquipment listEquipment = null, bool isBroadcast = false, bool isPortBroadcast = false,
            int clientTimeout = 30000);

        /// <summary>
        /// 最后932/output口的开关
        /// </summary>
        PackageResult SendDataByCastMode(IPackage iPackage, AbstractEquipment listEquipment = null, bool isBroadcast = false, bool isPortBroadcast = false, int clientTimeout = 30000);
        
    }
}
