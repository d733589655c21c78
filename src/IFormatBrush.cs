/*
 * Declares how a list of protocol packages is written to a set of equipment, optionally by
 * broadcast, and read back from one device, with progress reported through an optional callback
 * taking a double and a bool.
 */
using Nova.DMLayer.Object;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using System;
using System.Collections.Generic;

namespace ProtocalLibComomon
{
    public interface IFormatBrush
    {
        bool BrushData(List<IPackage> packages,
            List<AbstractEquipment> equipments,
            bool isBroadCast,
            Action<double, bool> PercentValue = null);

        /// <summary>
        /// Differs from the first overload only by an extra list of short values passed as
        /// selecPortCount.
        /// </summary>
        bool BrushDataM3(List<IPackage> packages,
            List<AbstractEquipment> equipments,
            bool isBroadCast,
            List<short> selecPortCount,
            Action<double, bool> PercentValue = null);
        /// <summary>
        ///  正片写入1V1
        /// </summary>
        bool BrushData(AbstractEquipment SourceEquipment,
           List<AbstractEquipment> equipments,
           bool isBroadCast);
        /// <summary>
        /// 正片读取
        /// </summary>
        List<IPackage> ReadData(AbstractEquipment equipment,Action<double, bool> PercentValue = null);
    }
}
