/*
 * Compresses or decompresses whole records through the native CC library, for every record type
 * and without dictionary files. In both directions the full input stream is read into an array and
 * the native function writes into a buffer ten times the input size. The reported number of bytes
 * is then written to the output stream.
 */
using System;
using System.IO;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    /// <summary>
    /// Unterstützt die Compression mit der CCCompression.dll
    /// </summary>
    sealed class CCCompression : IrwCompressionWithoutDictionary
    {
        public override bool CheckCompression(int rzSatzart)
        {
            return true;
        }

        // Constructors
        public CCCompression(int rzSatzart)
            :base("CC")
        {
        }

        // Methods
        public override int Compress(Stream inpDataSteam, Stream compressedDataStream)
        {
            byte[] InpData = StreamToByteArray(inpDataSteam);
            return CompressOrDecompress(InpData, compressedDataStream, true/*compress*/);
        }
        public override int Decompress(Stream inpDataSteam, Stream decompressedDataStream)
        {
            byte[] InpData = StreamToByteArray(inpDataSteam);

            return CompressOrDecompress(InpData, decompressedDataStream, false/*decompress*/);
        }

        private static int CompressOrDecompress(byte[] inpData, Stream outDataStream, bool bCompress)
        {
            // Capacity is ten times the input, so 200 input bytes give a 2000-byte buffer. The
            // native call replaces szOutPut with the length it produced, and that length is both
            // written and returned.
            Int32 szOutPut = 10 * inpData.Length;
            byte[] OutData = new byte[szOutPut];

            // Compress
            UnmanagedCCCompressionApi.Compression(bCompress, inpData.Length, inpData, ref szOutPut, OutData);

            outDataStream.Write(OutData, 0, szOutPut);

            return szOutPut;
        }      
    }
}
