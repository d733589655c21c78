// Replaces the equipment model of the maker's SI.ControllerMode assembly: the connection modes,
// the selected equipment and the receiving-card equipment, with the members the library uses.
using Nova.SampleFrameWork.Common;
using SI.ControllerMode.Equipment;
using System.Collections.Generic;

namespace SI.ControllerMode
{
    public enum EquipmentConnectionMode
    {
        Direct,
        CT,
        MTIP,
        MARS
    }

    public enum OutputPortType
    {
        DVI
    }

    /// <summary>
    /// 当前选中的设备
    /// </summary>
    public class SelectedEquipmentManager : AbstractService<SelectedEquipmentManager>
    {
        public List<AbstractEquipment> SelectedEquipmentList { get; set; } = new List<AbstractEquipment>();

        public EquipmentConnectionMode SelectedEquipmentConnectionMode { get; set; }

        public bool IsUServer { get; set; }
    }
}

namespace SI.ControllerMode.Equipment
{
    /// <summary>
    /// 接收卡设备
    /// </summary>
    public class AbstractEquipment
    {
        public EquipmentConnectionMode ConnectionMode { get; set; }

        public int OutputId { get; set; }

        public int Index { get; set; }

        public string IpAddress { get; set; }

        public string ControllerCustomName { get; set; }

        public int SenderIndex { get; set; }
    }

    /// <summary>
    /// MX控制器下的接收卡设备
    /// </summary>
    public class MxControllerEquipment : AbstractEquipment
    {
        public CabinetInfo CabinetInfo { get; set; } = new CabinetInfo();
    }

    public class CabinetInfo
    {
        public int OutputCardID { get; set; }
    }
}
