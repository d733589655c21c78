// Stand-ins for the devices and servers behind the polling job, which can't run here: the DVI link to
// the sending card (Nova.SILayer), the network controllers (SI.ControllerMode.XxController), the UServer
// (SI.ControllerNetworkLayer) and the Mars server (SI.MarsProxy.Mars). Each answers only for a receiving
// card that the caller recorded as connected in ConnectedCards, with as many bytes as were asked for.
using Nova.SampleFrameWork.Common;
using SI.ControllerMode.Equipment.XxController;
using System;
using System.Collections.Generic;

namespace Stubs
{
    /// <summary>
    /// 已连接的接收卡：由调用方填写，四种链路都据此应答
    /// </summary>
    public static class ConnectedCards
    {
        private static readonly HashSet<Tuple<string, int, int>> Cards = new HashSet<Tuple<string, int, int>>();

        /// <summary>
        /// GetHwVersion 为 true 的控制器 IP
        /// </summary>
        public static readonly HashSet<string> HwVersionControllers = new HashSet<string>();

        /// <summary>
        /// 记录一张已连接的接收卡：控制器（IP、Mars 控制器名，DVI 链路为设备名）、输出口、卡序号
        /// </summary>
        public static void Connect(string controller, int output, int card)
        {
            Cards.Add(Tuple.Create(controller, output, card));
        }

        public static void Clear()
        {
            Cards.Clear();
            HwVersionControllers.Clear();
        }

        /// <summary>
        /// 已连接的卡返回 length 个字节，其它返回 null
        /// </summary>
        public static byte[] Read(string controller, int output, int card, int length)
        {
            return Cards.Contains(Tuple.Create(controller, output, card)) ? new byte[length] : null;
        }

        /// <summary>
        /// 同 Read，以十六进制文本返回
        /// </summary>
        public static string ReadHex(string controller, int output, int card, int length)
        {
            byte[] data = Read(controller, output, card, length);
            return data == null ? null : BitConverter.ToString(data).Replace("-", string.Empty);
        }
    }
}

namespace Nova.SILayer.HardwareWrapper.HWConfigAccessor
{
    /// <summary>
    /// DVI 链路：发送卡后的接收卡按设备名、端口类型、卡序号寻址
    /// </summary>
    public class FourthGenerationScanBoardAccessor : AbstractService<FourthGenerationScanBoardAccessor>
    {
        public byte[] ReadDataWithOffsetAndDevice(uint address, ushort length, int offset, ushort cardIndex,
            string deviceName, byte portType, int timeout)
        {
            return Stubs.ConnectedCards.Read(deviceName, portType, cardIndex, length);
        }
    }
}

namespace SI.ControllerMode.Equipment.XxController
{
    /// <summary>
    /// 网络上找到的控制器
    /// </summary>
    public class XxDeviceInfo
    {
        public string Ip { get; set; }
    }
}

namespace SI.ControllerMode.XxController
{
    public class XxDeviceInfoManagerService : AbstractService<XxDeviceInfoManagerService>
    {
        public List<XxDeviceInfo> DeviceInfoList { get; set; } = new List<XxDeviceInfo>();
    }

    public class XxControllerHwController : AbstractService<XxControllerHwController>
    {
        public bool GetHwVersion(XxDeviceInfo deviceInfo)
        {
            return Stubs.ConnectedCards.HwVersionControllers.Contains(deviceInfo.Ip);
        }
    }

    public class SelfTestReadRequestV1
    {
        public SelfTestReadRequestV1(int output, int cardIndex, uint address, int length, int offset, int outputCardId)
        {
            Output = output;
            CardIndex = cardIndex;
            Address = address;
            Length = length;
        }

        public int Output { get; }

        public int CardIndex { get; }

        public uint Address { get; }

        public int Length { get; }
    }

    public class SelfTestReadRequestCard : SelfTestReadRequestV1
    {
        public SelfTestReadRequestCard(int output, int cardIndex, uint address, int length, int offset, int outputCardId)
            : base(output, cardIndex, address, length, offset, outputCardId)
        {
            OutputCardId = outputCardId;
        }

        public int OutputCardId { get; }
    }

    /// <summary>
    /// 控制器自检读取：按控制器 IP、输出口、卡序号寻址
    /// </summary>
    public class XxControllerSelfTestToolController : AbstractService<XxControllerSelfTestToolController>
    {
        public string GetV1(string ip, SelfTestReadRequestV1 request, int timeout)
        {
            return Stubs.ConnectedCards.ReadHex(ip, request.Output, request.CardIndex, request.Length);
        }

        public string GetCardV1(string ip, SelfTestReadRequestCard request)
        {
            return Stubs.ConnectedCards.ReadHex(ip, request.Output, request.CardIndex, request.Length);
        }
    }
}

namespace SI.ControllerNetworkLayer
{
    public class SelfTestReadUServer
    {
        public SelfTestReadUServer(int output, int cardIndex, int address, int outputCardId, int length)
        {
            Output = output;
            CardIndex = cardIndex;
            Address = address;
            OutputCardId = outputCardId;
            Length = length;
        }

        public int Output { get; }

        public int CardIndex { get; }

        public int Address { get; }

        public int OutputCardId { get; }

        public int Length { get; }
    }

    /// <summary>
    /// UServer：按控制器 IP、输出口、卡序号寻址
    /// </summary>
    public class UServerService : AbstractService<UServerService>
    {
        public string GetData(string ip, SelfTestReadUServer request)
        {
            return Stubs.ConnectedCards.ReadHex(ip, request.Output, request.CardIndex, request.Length);
        }
    }
}

namespace SI.MarsProxy.Mars
{
    /// <summary>
    /// Mars 服务器：按控制器名、输出口、卡序号寻址
    /// </summary>
    public class LCTMarsServerProxy : AbstractService<LCTMarsServerProxy>
    {
        public bool ReadData(out byte[] data, uint address, int length, string controllerName, byte outputId,
            ushort cardIndex, int timeout, string serverName, int senderIndex)
        {
            data = Stubs.ConnectedCards.Read(controllerName, outputId, cardIndex, length);
            return data != null;
        }
    }
}
