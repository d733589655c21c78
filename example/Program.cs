/*
 * Records which controller outputs have receiving cards connected and adds one device-info entry,
 * then checks six equipment descriptions one at a time through the polling singleton and prints
 * whether each answered. The registrations come first, so the shared state is in place before any
 * check runs.
 */
using ProtocalLibComomon.Logic;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using SI.ControllerMode.Equipment.XxController;
using SI.ControllerMode.XxController;
using Stubs;
using System;

namespace ProtocalLibComomon.Example
{
    /// <summary>
    /// 调用方：把一块小屏记录为已连接，再逐张轮询接收卡，最后一张未连接
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Each call records a controller key, an output number and a card index; the direct
            // entry uses an empty key and the DVI port value cast to int.
            ConnectedCards.Connect(string.Empty, (int)OutputPortType.DVI, 0);
            ConnectedCards.Connect("127.0.0.1", 0, 0);
            ConnectedCards.Connect("127.0.0.1", 0, 1);
            ConnectedCards.Connect("127.0.0.2", 0, 0);
            ConnectedCards.Connect("Mars1", 1, 0);
            XxDeviceInfoManagerService.Instance.DeviceInfoList.Add(new XxDeviceInfo { Ip = "127.0.0.1" });

            // The MARS entry is keyed by custom name instead of IP address, matching its
            // registration.
            AbstractEquipment[] cards =
            {
                new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.Direct, Index = 0 },
                new MxControllerEquipment { ConnectionMode = EquipmentConnectionMode.MTIP, IpAddress = "127.0.0.1", OutputId = 0, Index = 0 },
                new MxControllerEquipment { ConnectionMode = EquipmentConnectionMode.MTIP, IpAddress = "127.0.0.1", OutputId = 0, Index = 1 },
                new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.CT, IpAddress = "127.0.0.2", OutputId = 0, Index = 0 },
                new AbstractEquipment { ConnectionMode = EquipmentConnectionMode.MARS, ControllerCustomName = "Mars1", OutputId = 1, Index = 0 },
                new MxControllerEquipment { ConnectionMode = EquipmentConnectionMode.MTIP, IpAddress = "127.0.0.1", OutputId = 0, Index = 2 }
            };
            foreach (AbstractEquipment card in cards)
            {
                bool answered = PollingScannerLogic.Instance.CheckOneScannerState(card, card.ConnectionMode, 3, 100, 0);
                // The label falls back from IP address to custom name to "DVI", so a card with
                // neither set prints as DVI.
                Console.WriteLine("{0,-6} controller {1,-9} output {2} card {3}: {4}", card.ConnectionMode,
                    card.IpAddress ?? card.ControllerCustomName ?? "DVI", card.OutputId, card.Index, answered);
            }
        }
    }
}
