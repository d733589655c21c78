// Replaces the types of the maker's assemblies (SI.*, Nova.DMLayer.*, Common.*) that the
// library's interfaces only name in their signatures. No member of them is used here.

namespace SI.ControllerMode
{
    /// <summary>
    /// 协议封装对象
    /// </summary>
    public interface IPackage
    {
    }
}

namespace SI.TBSGamma
{
    public class ProgramVerInfo
    {
    }
}

namespace TBSGamma
{
    public enum GammaSource
    {
    }
}

namespace Common.Public.Enums
{
    public enum ColorEunm
    {
    }

    public enum LEDColorType
    {
        ALL
    }
}

namespace Common.ImageQuality.Enum
{
    public enum ImageLink
    {
    }
}

namespace Common.SmartSetting.CommonData
{
    public class HitScreenParam
    {
    }
}

namespace Common.SmartSetting.Enum
{
    public enum AutoSetStepType
    {
    }
}

namespace Nova.DMLayer.Common
{
    public enum KillMode
    {
    }
}

namespace Nova.DMLayer.Object
{
    public class ReceiverCard
    {
    }

    public enum SmartSetMode
    {
    }
}

namespace Nova.DMLayer.Object.ModuleFlash
{
    public class FlashMessageInfo
    {
    }
}

namespace Nova.DMLayer.Object.ScanBoard
{
    public enum ModuleOEPolarityType
    {
    }

    public enum ModuleDataDirectionType
    {
    }
}

namespace Nova.DMLayer.Object.SmartSet
{
    public enum ControlWorkMode
    {
    }
}
