/*
 * Declares the read operations a device parameter reader offers, along with the result codes those
 * reads report and the kinds of read failure. Reads return plain values, a PackageReadResult, or a
 * PackageResult paired with raw bytes. Each enum member's Description attribute holds its display
 * text.
 */
using SI.ControllerMode.Equipment;
using SI.TBSGamma;
using System;

namespace ProtocalLibComomon
{
    public interface IParamReadCommand
    {
        Tuple<string, string> ReadCabIdBatId();
        string ReadModuleProgramVersion();
        string ReadModuleId();
        byte IsSupportFlashOrProgram();
        PackageReadResult ReadFlashCheck();
        bool ReadProgramVerInfo(MxControllerEquipment equip);
        /// <summary>
        /// Reports its outcome as a bool and hands the version data back through the out parameter.
        /// </summary>
        bool ReadProgramMainVerInfo(MxControllerEquipment equip, out ProgramVerInfo info);
        /// <summary>
        /// Pairs the outcome code with raw function-list bytes instead of wrapping them in a
        /// PackageReadResult.
        /// </summary>
        Tuple<PackageResult, Byte[]> ReadFunctionList();
        PackageReadResult ReadVideoSourceFormat();
        PackageReadResult ReadNCPCabinetType(AbstractEquipment abstractEquipment);
        PackageReadResult ReadLow_Effect();
        PackageReadResult ReadReceiverCardParam(AbstractEquipment abstractEquipment);
        /// <summary>
        /// Overload taking a file name; abstractEquipment defaults to null, so callers may leave it
        /// out.
        /// </summary>
        PackageReadResult ReadReceiverCardParam(string fileName, AbstractEquipment abstractEquipment = null);

        double GetDeviceFrameRate();
    }

    /// <summary>
    /// success is 0 and the unpinned members count up from it, so noDevice is 1 and noSuppertDecode
    /// is 7. fail and unKnown are pinned at 0xFE and 0xFF, so a member added after noSuppertDecode
    /// takes 8.
    /// </summary>
    public enum PackageResult
    {
        [System.ComponentModel.Description("成功")]
        success = 0,
        [System.ComponentModel.Description("没有设备")]
        noDevice,
        [System.ComponentModel.Description("被占用")]
        occupied,
        [System.ComponentModel.Description("数据错误")]
        dataErr,
        [System.ComponentModel.Description("程序异常")]
        catchErr,
        [System.ComponentModel.Description("数据无效")]
        dataInvalid,
        [System.ComponentModel.Description("未支持")]
        notSupport,
        [System.ComponentModel.Description("未支持译码2.0")]
        noSuppertDecode,
        [System.ComponentModel.Description("失败")]
        fail = 0xFE,
        unKnown = 0xFF
    }

    /// <summary>
    /// Members before unKnown are numbered implicitly from 0 (Address200Fail) to 15
    /// (NotSupportCurretnChipVersion). Inserting one shifts every later value, while unKnown stays
    /// at 0xFF.
    /// </summary>
    public enum ReadFailType
    {
        [System.ComponentModel.Description("0x02000000读取失败")]
        Address200Fail,
        [System.ComponentModel.Description("灯板走线表读取失败")]
        ModuleLineTableFail,
        [System.ComponentModel.Description("异型箱体信息读取失败")]
        IrCabinetInfoFail,
        [System.ComponentModel.Description("大表数据读取失败")]
        ScanBoardRunLineFail,
        [System.ComponentModel.Description("Flash拓扑读取失败")]
        FlashTopologyFail,
        [System.ComponentModel.Description("软件空间读取失败")]
        SoftWareSpaceFail,
        [System.ComponentModel.Description("色彩管理数据读取失败")]
        ColorManagementFail,
        [System.ComponentModel.Description("精细灰度系数读取失败")]
        GrayScaleCoefFail,
        [System.ComponentModel.Description("场频自适应参数读取失败")]
        AutoFrequencyDataFail,
        [System.ComponentModel.Description("不支持当前芯片")]
        NotSupportCurretnChip,
        [System.ComponentModel.Description("芯片参数更新失败")]
        ChipParamUpdateFail,
        [System.ComponentModel.Description("箱体信息解析失败")]
        CabinetInfoAnalysisFail,
        [System.ComponentModel.Description("不支持译码芯片")]
        NotSupportDecodeType,
        [System.ComponentModel.Description("不支持四色1点、8点、16点串行")]
        NotSupportedSerial4,
        [System.ComponentModel.Description("导入失败")]
        ImportFail,
        [System.ComponentModel.Description("不支持当前芯片版本")]
        NotSupportCurretnChipVersion,

        unKnown = 0xFF,
    }
}
