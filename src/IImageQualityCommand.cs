/*
 * Declares image-quality commands for connected equipment: brightness, colour adjustment and gamut
 * tables, correction and self-test switches, gamma tables of 16, 18 and 24 bits, gray coefficient
 * uploads, scan-board reads and hit-screen displays. Most setters take an optional equipment list
 * and a broadcast flag and return a PackageResult. Readers usually take one device and return a
 * tuple whose first item is a bool or PackageResult flagging success, and whose later items carry
 * raw bytes or a decoded value. Several settings are reachable through overloads taking a byte, a
 * byte array or a bool.
 */
using Common.ImageQuality.Enum;
using Common.Public.Enums;
using Nova.DMLayer.Common;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using System;
using System.Collections.Generic;
using TBSGamma;

namespace ProtocalLibComomon
{
    public interface IImageQualityCommand
    {
        #region 测试使用

        /// <summary>
        /// Takes the same source device, target list and broadcast flag as the one-to-one BrushData
        /// overload of IFormatBrush, but returns only a bool.
        /// </summary>
        bool TestData(AbstractEquipment SourceEquipment,
           List<AbstractEquipment> equipments,
           bool isBroadCast);

        /// <summary>
        /// Like ReadScanBoardData it returns a success flag with the bytes read and defaults
        /// packageLength to 512, but it takes no address parameter.
        /// </summary>
        Tuple<bool, byte[]> ReadScanBoardCapabilityParamData(AbstractEquipment equipment, int packageLength = 512);
        /// <summary>
        /// 读取扫描板EEPROM数据
        /// </summary>
        Tuple<bool, byte[]> ReadScanBoardData(AbstractEquipment equipment, uint addr = 0x02000000,
            int packageLength = 512);


        /// <summary>
        /// 体升级
        /// </summary>
        PackageResult SetGlobalBrightness(uint globalBrightness,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);
        /// <summary>
        /// 体升级
        /// </summary>
        PackageResult SetRGBBrightness(Tuple<uint, uint, uint> RGBBrightness,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);
        /// <summary>
        /// 色彩调节使能
        /// </summary>
        PackageResult SetColorAdjustEnable(byte data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);
        /// <summary>
        /// 读色彩调节使能
        /// </summary>
        Tuple<bool, byte[]> GetColorAdjustEnable(AbstractEquipment equipments = null);

        /// <summary>
        /// 获取热插拔校正校正使能
        /// </summary>
        Tuple<bool, byte[]> GetThermaCalEn(AbstractEquipment equipments = null);

        /// <summary>
        /// 校正模块开关,byte.MaxValue为全开
        /// </summary>
        PackageResult SetCorrectionSwitch(byte data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// Byte-array overload of SetCorrectionSwitch; the single-byte form above treats
        /// byte.MaxValue as all on, and a bool overload appears further down.
        /// </summary>
        PackageResult SetCorrectionSwitch(byte[] data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);


        /// <summary>
        /// 自检模式
        /// </summary>
        PackageResult SetSelfTestMode(byte data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);
        /// <summary>
        /// Unlike SetSelfTestMode it adds an isisPublicDevice flag, defaulting to false, ahead of
        /// the equipment list.
        /// </summary>
        PackageResult SetSelfTestModeSingle(byte data, bool isisPublicDevice = false,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 选择颜色
        /// </summary>
        PackageResult SetSpecifyColorFrame(LEDColorType colorType,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 选择颜色
        /// </summary>
        PackageResult SetSpecifyColorFrameSigle(LEDColorType colorType, bool isisPublicDevice = false,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// Byte-array overload of SetSpecifyColorFrame, taking raw data in place of an LEDColorType
        /// and offering no isisPublicDevice flag.
        /// </summary>
        PackageResult SetSpecifyColorFrame(byte[] data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 色域系数表
        /// </summary>
        PackageResult UpLoadColorGamutCoefficient(byte[] data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);
        /// <summary>
        /// 读色域系数表
        /// </summary>
        Tuple<bool, byte[]> ReadColorGamutCoefficient(AbstractEquipment equipment);

        /// <summary>
        /// 色调色饱和度表
        /// </summary>
        PackageResult UpLoadColorAdjustCoefficient(bool isEnable, short[] data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 色域系数表生效序号
        /// </summary>
        PackageResult SendColorGamutIndex(int index,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 得到色域系数表生效序号
        /// </summary>
        Tuple<bool, byte[]> ReadColorGamutIndex();

        /// <summary>
        /// 灰度系数参数
        /// </summary>
        PackageResult SetGrayCoefficientEN(byte data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 设置亿电模式
        /// </summary>
        PackageResult SetScannerXBitEN(byte data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);
        /// <summary>
        /// Bool overload of SetScannerXBitEN; GetScannerXBitEN likewise reports the setting as a
        /// bool, with or without a device argument.
        /// </summary>
        PackageResult SetScannerXBitEN(
           bool isOpen,
           List<AbstractEquipment> equipments = null,
           bool isBroadCast = false);

        /// <summary>
        /// 读取芯片灰阶深度
        /// </summary>
        /// <returns> 是否读取成功 输出灰阶</returns>
        Tuple<PackageResult, int> GetChipGrayDepth();

        /// <summary>
        /// 获取亿电模式
        /// </summary>
        Tuple<PackageResult, bool> GetScannerXBitEN();
        /// <summary>
        /// 低灰分段模式
        /// </summary>
        Tuple<PackageResult, bool> GetLowGraySplitMode();

        /// <summary>
        /// 根据设备读取扫描板亿点
        /// </summary>
        Tuple<PackageResult, bool> GetScannerXBitEN(AbstractEquipment equipments);

        /// <summary>
        /// Returns a PackageResult with a bool and takes no device, the same shape as the
        /// parameterless GetScannerXBitEN.
        /// </summary>
        Tuple<PackageResult, bool> GetGrayCoefficientEN();

        #region 伽马表
        ///读取16位伽马表
        Tuple<bool, byte[], byte[], byte[]> Read16BitGammaTable(AbstractEquipment equipment);
        ///写16位伽马表
        PackageResult Set16BitGammaTable(Tuple<byte[], byte[], byte[]> gammaTable, LEDColorType lEDColorType = LEDColorType.ALL,
            List<AbstractEquipment> equipments = null, bool isBroadCast = false);


        /// 读取18位伽马表
        Tuple<bool, byte[], byte[], byte[], byte[], byte[], byte[]> Read18BitGammaTable(AbstractEquipment equipment);
        ///写18位伽马表
        PackageResult Set18BitGammaTable(Tuple<byte[], byte[], byte[], byte[], byte[], byte[]> gammaTable,
            List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 读取24伽马表
        /// </summary>
        /// <param name="equipment">设备.</param>
        /// <returns>Tuple&lt;PackageResult, GammaSource, System.UInt32, System.Byte[]&gt;.</returns>
        Tuple<PackageResult, GammaSource, uint, byte[]> Read24BitGammaTable(AbstractEquipment equipment);

        /// <summary>
        /// 写24伽马表.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <param name="equipments">The equipments.</param>
        /// <param name="isBroadCast">if set to <c>true</c> [is broad cast].</param>
        /// <returns>PackageResult.</returns>
        PackageResult Set24BitGammaTable(IPackage package,
            List<AbstractEquipment> equipments = null, bool isBroadCast = false);
        #endregion

        /// <summary>
        /// 设置灰阶深度
        /// </summary>
        PackageResult SetGrayDepth(byte data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 灰度系数表
        /// </summary>
        PackageResult UpLoadGrayCoefficient(Tuple<byte[], byte[], byte[]> data, ImageLink imageLink,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false,
            uint Addr37 = 0);

        /// <summary>
        /// 灰度系数表
        /// </summary>
        PackageResult UpLoadGrayMagnitude(byte[] data, ImageLink imageLink,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false,
            uint Addr37 = 0);

        /// <summary>
        /// Variant of UpLoadGrayMagnitude that takes an extra scanCBBData array before the data and
        /// otherwise shares the ImageLink, equipment, broadcast and Addr37 parameters, with Addr37
        /// defaulting to 0.
        /// </summary>
        PackageResult UpLoadGrayMagnitudeCBBAlign(byte[] scanCBBData, byte[] data, ImageLink imageLink,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false,
            uint Addr37 = 0);

        /// <summary>
        /// 灰度系数表
        /// </summary>
        PackageResult UpLoadGrayMagnitudeCBB(byte[] data, ImageLink imageLink,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false,
            uint Addr37 = 0);

        /// <summary>
        /// 读扫描板软件空间
        /// </summary>
        Tuple<bool, byte[]> ReadScanSoftWareSpace(AbstractEquipment equipment);
        /// <summary>
        /// 发数据到扫描板软件空间
        /// </summary>
        PackageResult SendDataToScanSoftWareSpace(byte[] data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false, string Addr = null);

        /// <summary>
        /// 发送无包头的数据
        /// </summary>
        PackageResult SendBinData(byte[] data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false
            );
        /// <summary>
        /// ABL开关 改写到高位
        /// </summary>
        PackageResult SetABLSwitch(bool data);
        /// <summary>
        /// 能量优化开关 改写到高位
        /// </summary>
        PackageResult SetItmoSwitch(bool data);
        /// <summary>
        /// 频域增强开关 改写到3C ++ 高位
        /// </summary>
        PackageResult SetEdeSwitch(bool data);
        /// <summary>
        /// 频域增益设置 改写到3C ++ 高位
        /// </summary>
        PackageResult SetEdeGain(int data);

        /// <summary>
        /// ABL改写到功耗测量值
        /// </summary>
        PackageResult SetABLMeasure(int measure);
        /// <summary>
        /// 写入亮度峰值
        /// </summary>
        PackageResult SetABLCoef(int maxLum, int peakLum = 255);

        /// <summary>
        /// Takes a single float and, unlike most setters here, no equipment list or broadcast flag.
        /// </summary>
        PackageResult SetFrameData(float data);

        /// <summary>
        /// 设置采点亮屏
        /// </summary>
        PackageResult GrayCollectionHitScreen(LEDColorType lEDColorType, int grayValue, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 色温采集亮点后下发
        /// </summary>
        PackageResult ColorTemptureCollectionHitScreen(uint grayValue, List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// Bool overload of SetCorrectionSwitch; the state can be read back per device through
        /// GetCorrectionSwitch, whose summary describes two chips.
        /// </summary>
        PackageResult SetCorrectionSwitch(bool isOpen,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// 读校准使能（两个芯片）
        /// </summary>
        Tuple<bool, byte[]> GetCorrectionSwitch(AbstractEquipment equipment);

        /// <summary>
        /// Returns a success flag and raw bytes for one device, the same shape as
        /// GetCorrectionSwitch.
        /// </summary>
        Tuple<bool, byte[]> GetLightSwitch(AbstractEquipment equipment);

        /// <summary>
        /// Takes its 24-bit image link choice as a plain bool, while the gray upload methods take
        /// an ImageLink value instead.
        /// </summary>
        PackageResult SetFineGrayHitScreenSwitch(bool isOpen, bool is24BitImageLink, bool isGrayCollet,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// Takes raw bytes rather than the LEDColorType and gray value used by
        /// GrayCollectionHitScreen.
        /// </summary>
        PackageResult ColorAssessHitScreen(byte[] data,
            List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);

        /// <summary>
        /// Both this and SetCalibrationForceMode take only a byte array, with no equipment list or
        /// broadcast flag.
        /// </summary>
        PackageResult SetCorrectionMode(byte[] data);

        PackageResult SetCalibrationForceMode(byte[] data);

        /// <summary>
        /// Returns a PackageResult with raw bytes and takes no device; Color defaults to 1 and
        /// isOpen to false, unlike Read24BitGammaTable, which takes one device and returns a
        /// GammaSource and a uint.
        /// </summary>
        Tuple<PackageResult, byte[]> Get24bitGammaTable(int videoSource, int Color = 1, bool isOpen = false);

        /// <summary>
        /// color defaults to 1, the same default as Get24bitGammaTable, and is24BitImageLink is a
        /// plain bool rather than an ImageLink.
        /// </summary>
        Tuple<bool, byte[]> ReadScanBoardGrayGamma(AbstractEquipment equipment, bool is24BitImageLink, int color = 1);

        /// <summary>
        /// Has no color parameter, unlike ReadScanBoardGrayGamma, and returns a success flag with
        /// raw bytes.
        /// </summary>
        Tuple<bool, byte[]> ReadScanBoardColorTempretureGamma(AbstractEquipment equipment, bool is24BitLink);
        /// <summary>
        /// Pairs with Read18bitSwitc: the setter takes raw bytes, while the reader returns a
        /// PackageResult and a bool.
        /// </summary>
        PackageResult Set18bitSwitc(byte[] data);
        Tuple<PackageResult, bool> Read18bitSwitc();
        /// <summary>
        /// Unlike the gray upload methods, Addr37 has no default here, and no equipment list or
        /// broadcast flag is taken.
        /// </summary>
        PackageResult UploadSkipGray(byte[] data, uint Addr37);
        /// <summary>
        /// 最终校正时使用
        /// </summary>
        PackageResult Set8bitGammaTableApply(List<AbstractEquipment> equipments = null,
            bool isBroadCast = false);
        /// <summary>
        /// Maps one byte array to another, takes no equipment and returns no status, so failure
        /// cannot be reported through a PackageResult.
        /// </summary>
        byte[] GetBinFileBytes(byte[] data);

        /// <summary>
        /// Takes three bools and an int grayExtend; SetScanner24BitCBBAlign below takes a prepared
        /// byte array instead.
        /// </summary>
        PackageResult SetScanner24BitEN(bool isOpen, bool is24Bit, bool isSend1d8, int grayExtend, List<AbstractEquipment> equipments = null,
           bool isBroadCast = false);
        PackageResult SetScanner24BitCBBAlign(byte[] bytes, List<AbstractEquipment> equipments = null,
           bool isBroadCast = false);

        /// <summary>
        /// Takes the gray depth as a byte array, whereas SetGrayDepth takes a single byte.
        /// </summary>
        PackageResult SetXBitGrayDepth(byte[] bytes, List<AbstractEquipment> equipments = null,
          bool isBroadCast = false);
        /// <summary>
        /// One bool, isRGBShakeAll, chooses the setting; equipment and broadcast follow the usual
        /// defaults.
        /// </summary>
        PackageResult SetRGBSplitTogther(bool isRGBShakeAll, List<AbstractEquipment> equipments = null,
          bool isBroadCast = false);
        /// <summary>
        /// Same parameters as GrayCollectionHitScreen: a colour, an int gray value, an optional
        /// equipment list and a broadcast flag.
        /// </summary>
        PackageResult ForceToScreen(LEDColorType lEDColorType, int grayValue, List<AbstractEquipment> equipments = null, bool isBroadCast = false);
        /// <summary>
        /// Takes the same three-array tuple as UpLoadGrayCoefficient plus a quantilize_Model array,
        /// but no ImageLink; Addr37 defaults to 0.
        /// </summary>
        PackageResult UpLoadGray24BitPwmLut(Tuple<byte[], byte[], byte[]> data, byte[] quantilize_Model, List<AbstractEquipment> equipments = null,
           bool isBroadCast = false, uint Addr37 = 0);
        #endregion


    }
}
