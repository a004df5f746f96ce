/*
 * Wraps the native dictionary-based compression function, which compresses or decompresses using a
 * dictionary file given by path. Any nonzero return code is mapped to a resource message and
 * thrown as CompressionBestandsdiensteIrwException, so callers either succeed or get an exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    static class UnmanagedIBMCompressionApi
    {
        /// <summary>
        /// Native return codes that have their own message; each member's value must equal the code
        /// the function returns.
        /// </summary>
        private enum IBMCompressionErrors
        {
            DaComL_ProblemsWithDictionary = 10,
            DaComL_ProblemsWithComress = 11,
            DaComL_InvalidArguments = 12
        }

        [DllImport("DaComLDll.dll", CharSet = CharSet.Ansi)]
        private static extern int DaComL_Compression(
            [MarshalAs(UnmanagedType.U1)]bool bCompress,
            Int32 szInpData, Byte[] InpData,
            ref Int32 szOutData, Byte[] OutData,
            string DictFile);

        private static string DaComL_ErrorToErrorText(int comprError)
        {
            // Codes not listed in the enum, for example 5, keep this fixed German text instead of
            // a resource string.
            string Text = "Unbekannter Fehler!";
            switch ((IBMCompressionErrors)comprError)
            {
                case IBMCompressionErrors.DaComL_ProblemsWithDictionary:
                    Text = Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_RzCompr_LoadDictionary");
                    break;
                case IBMCompressionErrors.DaComL_ProblemsWithComress:
                    Text = Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_RzCompr_CompressionError");
                    break;
                case IBMCompressionErrors.DaComL_InvalidArguments:
                    Text = Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_RzCompr_InvalidArguments");
                    break;
            }
            return Text;
        }

        internal static void Compression(bool bCompress, Int32 szInpData, Byte[] inpData, ref Int32 szOutData, Byte[] outData, string DictFile)
        {
            // szOutData goes in as the buffer capacity and comes back as the length written.
            // DictFile is marshalled as an ANSI string, so path characters outside the ANSI code
            // page may not survive.
            int retVal = DaComL_Compression(bCompress, szInpData, inpData, ref szOutData, outData, DictFile);
            if (retVal != 0)
            {
                throw new Interface.CompressionBestandsdiensteIrwException(DaComL_ErrorToErrorText(retVal));
            }
        }
    }
}
