/*
 * Declares reads from a measuring instrument, each returning a success flag and three doubles
 * through an out tuple.
 */
using System;


namespace ProtocalLibComomon
{
   public  interface ILightGunCommand
    {
        /// <summary>
        /// 读取仪器
        /// </summary>
        bool Read(out Tuple<double, double, double> returnValueFun);

        /// <summary>
        /// 返回XYZ数据
        /// </summary>
        bool ReadXYZ(out Tuple<double, double, double> returnValueFun);


    }
}
