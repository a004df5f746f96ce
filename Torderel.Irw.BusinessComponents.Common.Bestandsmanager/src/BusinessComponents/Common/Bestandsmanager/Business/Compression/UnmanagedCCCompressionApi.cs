/*
 * Wraps the native CC compression entry point and turns any nonzero return code into a
 * CompressionBestandsdiensteIrwException with the invalid-arguments resource message.
 */
using System;
using System.Runtime.InteropServices;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    static class UnmanagedCCCompressionApi
    {
        [DllImport("CCCompressDll.dll", CharSet = CharSet.Ansi)]
        private static extern int TorderelCC_Compression([MarshalAs(UnmanagedType.U1)] bool bCompress, Int32 szInpData, Byte[] InpData, ref Int32 szOutData, Byte[] OutData);

        /// <summary>
        /// A single call compresses or decompresses depending on bCompress; szOutData carries the
        /// buffer capacity in and the number of bytes written out.
        /// </summary>
        internal static void Compression(bool bCompress, Int32 szInpData, Byte[] inpData, ref Int32 szOutData, Byte[] outData)
        {
            int retVal = TorderelCC_Compression(bCompress, szInpData, inpData, ref szOutData, outData);
            if (retVal != 0)
            {
                throw new Interface.CompressionBestandsdiensteIrwException(Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_CcCompr_InvalidArguments"));
            }
        }
    }
}
