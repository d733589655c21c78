/*
 * Polls whether a card answers a read, retrying a set number of times. The public
 * CheckOneScannerState waits baseTime, then picks a read path from the connection mode: direct
 * through the scan-board accessor, CT and MTIP through self-test requests to the equipment's IP,
 * and MARS through the Mars server proxy. Each path stops at its first successful read or when
 * attempts run out.
 */
using Common.Log;
using Nova.SampleFrameWork.Common;
using Nova.SampleFrameWork.Utilities;
using Nova.SILayer.HardwareWrapper.HWConfigAccessor;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using SI.ControllerMode.Equipment.XxController;
using SI.ControllerMode.XxController;
using SI.ControllerNetworkLayer;
using SI.MarsProxy.Mars;
using System;
using System.Linq;

namespace ProtocalLibComomon.Logic
{
    public class PollingScannerLogic : AbstractService<PollingScannerLogic>
    {
        /// <summary>
        /// Any connection mode outside the four cases returns false because result keeps its
        /// initial value. With the defaults, executeCount 3 and every direct read failing, the call
        /// takes about 1000 + 3 × 1000 ms, since baseTime runs first.
        /// </summary>
        public bool CheckOneScannerState(AbstractEquipment equipment, EquipmentConnectionMode equipmentConnectionMode,
            int executeCount, int interval = 1000, int baseTime = 1000)
        {
            // Every exception, such as the MxControllerEquipment cast in the MTIP path failing, is
            // reported as false.
            try
            {
                ThreadNewUtils.Delay(baseTime);
                bool result = false;
                switch (equipmentConnectionMode)
                {
                    case EquipmentConnectionMode.Direct:
                        result= CheckDirectScannerState(equipment, interval, executeCount);
                        break;
                    case EquipmentConnectionMode.CT:
                        result = CheckCXScannerState(equipment, interval, executeCount);
                        break;
                    case EquipmentConnectionMode.MTIP:
                        result = CheckMXScannerState(equipment, interval, executeCount);
                        break;
                    case EquipmentConnectionMode.MARS:
                        result = CheckMarsScannerState(equipment, interval, executeCount);
                        break;
                }
                return result;
            } 
            catch
            {
                return false;
            }
        }
    

        /// <summary>
        /// 如果不传入设备则只访问第一接受卡【调试需要】
        /// </summary>
        public bool CheckOneScannerState(int executeCount, int interval = 100, int baseTime = 100, AbstractEquipment equipment=null)
        {
            // A given equipment uses its own ConnectionMode; without one, the first selected
            // device and the manager's shared mode are used. The delays here default to a tenth of
            // the other overload's.
            if (equipment!=null)
            {
                return CheckOneScannerState(equipment, equipment.ConnectionMode , executeCount, interval, baseTime);
            }
            else
            {
                return CheckOneScannerState(SelectedEquipmentManager.Instance.SelectedEquipmentList[0], 
                    SelectedEquipmentManager.Instance.SelectedEquipmentConnectionMode, executeCount, interval, baseTime);
            }
        }
      
        private bool CheckMXScannerState(AbstractEquipment equipment, int interval, int executeCount)
        {  
            bool isSuccessResult = false;
            // Makes at most executeCount reads and waits interval ms after each failure, including
            // the last; an executeCount of 0 or less makes no read and returns false. Example:
            // executeCount 3, interval 100, all failing: reads at about 0, 100 and 200 ms, return
            // at about 300 ms.
            while (executeCount > 0)
            {
                isSuccessResult = ReadMXScannerData(equipment, 0x02000200);
                if (isSuccessResult)
                {
                    break;
                }
                executeCount -= 1;
                ThreadNewUtils.Delay(interval);
            }
            return isSuccessResult;
        }
       
        private bool CheckDirectScannerState(AbstractEquipment equipment, int interval, int executeCount)
        {
            bool isSuccessResult = false;
            while (executeCount > 0)
            {
                isSuccessResult = ReadDirectScannerData(equipment, 0xA0);
                if (isSuccessResult)
                {
                    break;
                }
                executeCount -= 1;
                ThreadNewUtils.Delay(interval);
            }
            return isSuccessResult;
        }
        

        private bool CheckCXScannerState(AbstractEquipment equipment, int interval, int executeCount)
        {
            bool isSuccessResult = false;
            while (executeCount > 0)
            {
                isSuccessResult = ReadCXScannerData(equipment, 0xA0);
                if (isSuccessResult)
                {
                    break;
                }
                executeCount -= 1;
                ThreadNewUtils.Delay(interval);
            }
            return isSuccessResult;
        }

        private bool CheckMarsScannerState(AbstractEquipment equipment, int interval, int executeCount)
        {
            bool isSuccessResult = false;
            // Retries here wait a fixed 1000 ms, so the attempt count becomes the total time
            // executeCount × interval in whole seconds, rounded up. Example: 3 × 100 = 300 gives 1
            // attempt, 15 × 100 = 1500 gives 2, and 10 × 1000 = 10000 gives 10.
            if (executeCount * interval % 1000 != 0)
                executeCount = executeCount * interval / 1000 + 1;
            else
                executeCount = executeCount * interval / 1000 ;

            while (executeCount > 0)
            {
                byte[] bRead;
                isSuccessResult = LCTMarsServerProxy.Instance.ReadData(out bRead, 0x02000000, 16, equipment.ControllerCustomName, (byte)equipment.OutputId, (ushort)equipment.Index, 1500, "", equipment.SenderIndex);
                // Leaves the loop early only when the proxy reports success and exactly 16 bytes
                // came back.
                if (isSuccessResult && bRead != null && bRead.Length == 16)
                {
                    break;
                }
                executeCount -= 1;
                ThreadNewUtils.Delay(1000);
            }
            return isSuccessResult;
        }
       


        private bool ReadMXScannerData(AbstractEquipment equipment, uint address = 0x02000200, int dataLen = 256)
        {
            string strResult = string.Empty;
            
            // With IsUServer set, the read goes through UServerService and skips the device info
            // lookup.
            if (SelectedEquipmentManager.Instance.IsUServer)
            {
                // The cast to MxControllerEquipment supplies OutputCardID and throws for other
                // equipment types.
                SelfTestReadUServer selfTestReadUServer = new SelfTestReadUServer(equipment.OutputId, equipment.Index, (int)address,
                    ((MxControllerEquipment)equipment).CabinetInfo.OutputCardID, dataLen);
                strResult = UServerService.Instance.GetData(equipment.IpAddress, selfTestReadUServer);

                if (strResult != null && strResult.Length > 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // Looks up the device info whose Ip equals the equipment's IP address; when none
                // matches, the miss is logged and the read fails without contacting the
                // controller.
                XxDeviceInfo oXxDeviceInfo =
                   XxDeviceInfoManagerService.Instance.DeviceInfoList.Find(r => r.Ip.Equals(equipment.IpAddress));
                if (oXxDeviceInfo == null)
                {
                    LogHelper.WriteLog(new MsgInfo()
                    {
                        Caption = "PollingScannerLogic.ReadMXScannerData",
                        Content = "未找到设备",
                        ErrLevel = ErrLevel.err
                    });
                    return false;
                }

                // When GetHwVersion returns true, a card-level request that includes OutputCardID
                // goes through GetCardV1; otherwise a V1 request with a 150000 timeout goes
                // through GetV1.
                if (XxControllerHwController.Instance.GetHwVersion(oXxDeviceInfo))
                {
                    SelfTestReadRequestCard selfTestReadRequestCard = new SelfTestReadRequestCard(equipment.OutputId, equipment.Index, address, dataLen, 0,
                        ((MxControllerEquipment)equipment).CabinetInfo.OutputCardID);
                    strResult = XxControllerSelfTestToolController.Instance.GetCardV1(equipment.IpAddress,
                        selfTestReadRequestCard);
                }
                else
                {
                    SelfTestReadRequestV1 selfTestReadRequestV1 = new SelfTestReadRequestV1(equipment.OutputId, equipment.Index, address, dataLen, 0, 0);
                    strResult = XxControllerSelfTestToolController.Instance.GetV1(equipment.IpAddress,
                        selfTestReadRequestV1, 150000);
                }
                // Success means only that a non-empty reply string came back; its content is not
                // inspected.
                if (strResult != null && strResult.Length > 0)
                    return true;
                else
                    return false;
            }
            
        }

        private bool ReadDirectScannerData(AbstractEquipment equipment, uint address=0xA0, ushort dataLen=256)
        {
            // Reads dataLen bytes at the address with a 500 ms timeout, addressing the card by
            // index with DVI as the port type; any non-empty array counts as a reply.
            byte[] bRead = FourthGenerationScanBoardAccessor.Instance.ReadDataWithOffsetAndDevice(address, dataLen,0, 
                (ushort)equipment.Index, string.Empty, (byte)OutputPortType.DVI, 500);
            if (bRead != null && bRead.Length != 0)
                return true;
            else
                return false;
        }

        private bool ReadCXScannerData(AbstractEquipment equipment, uint address = 0xA0, ushort dataLen = 256)
        {
            
            // Sends the same V1 request with a 150000 timeout that the MTIP path uses when
            // GetHwVersion is false, but with no device lookup first.
            SelfTestReadRequestV1 commandMessage = new SelfTestReadRequestV1(equipment.OutputId, equipment.Index, address,
              dataLen, 0, 0);
            var strResult= XxControllerSelfTestToolController.Instance.GetV1(equipment.IpAddress, commandMessage, 150000);
            if (strResult != null && strResult.Length > 0)
                return true;
            else
                return false;
        }
    }

}
