/*
 * Declares the contract for reading and writing a 12-bit gamma table held as separate red, green
 * and blue arrays, and for sending measured X, Y and Z correction values through separate SDR and
 * HDR calls.
 */
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using System.Collections.Generic;

namespace ProtocalLibComomon
{
   /// <summary>
   /// The read call returns a success flag followed by three byte arrays, while the write call
   /// takes int arrays plus an SDR flag.
   /// </summary>
   public interface ICinemaGammaCorrect
    {
        /// <summary>
        /// 读取Open22bit伽马表
        /// </summary>
        /// <param name="equipment">默认得到SelectedEquipmentList的第一个设备</param>
        System.Tuple<bool, byte[], byte[], byte[]> Read12BitGammaOpen22bit(AbstractEquipment equipment = null);


        /// <summary>
        /// 写伽马表
        /// </summary>
        PackageResult Set12BitGammaOpen22bit(bool isSDR, int[] red, int[] green, int[] blue,
            List<AbstractEquipment> equipments = null, bool isBroadCast = false);

        /// <summary>
        /// 发送已知nits对应的SDR校正值
        /// </summary>
        bool SendXYZ12bitSDR(int x, int y, int z);
        /// <summary>
        /// 发送已知nits对应的HDR校正值
        /// </summary>
        bool SendXYZ12bitHDR(int x, int y, int z);
    }
}
