/*
 * Compresses or decompresses whole records through the native CC library, for every record type
 * and without dictionary files. In both directions the full input stream is read into an array and
 * the native function writes into a buffer ten times the input size, which unpacking doubles while
 * the output does not fit. The reported number of bytes is then written to the output stream.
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
            // written and returned. Data packed tighter than tenfold, such as repetitive text, does
            // not fit on unpacking: the native call then fails, and the capacity is doubled until
            // the output fits (invalid data fails at any size and is rethrown before an overflow).
            Int32 capacity = 10 * inpData.Length;
            Int32 szOutPut;
            byte[] OutData;

            // Compress
            while (true)
            {
                szOutPut = capacity;
                OutData = new byte[szOutPut];
                try
                {
                    UnmanagedCCCompressionApi.Compression(bCompress, inpData.Length, inpData, ref szOutPut, OutData);
                    break;
                }
                catch (Interface.CompressionBestandsdiensteIrwException)
                {
                    if (bCompress || capacity == 0 || capacity > Int32.MaxValue / 2)
                        throw;
                    capacity *= 2;
                }
            }

            outDataStream.Write(OutData, 0, szOutPut);

            return szOutPut;
        }      
    }
}
