/*
 * Compresses and decompresses records through the native dictionary library, using dictionary
 * files kept in the shared dictionary directory. The static tables map record type 2235 to its
 * compression and decompression dictionary names, and the constructor always takes the 2235
 * entries. The load methods check that the dictionary file exists before use. Compress and
 * Decompress read the whole input into an array and call the native function with the full
 * dictionary path for that direction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    /// <summary>
    /// Unterstützt die Compression mit den Dictionaries, die dem Service von Irw geliefert
    /// wurden (WT14-65252-Kryptolieferung Stand 5.7.2011)
    /// </summary>
    sealed class RZCompression : IrwCompression
    {

        #region static data - Dictionnaire / compression

        private const string nameOfRZCompression = "RZ";

        /// <summary>
        /// A method, so that the static field below can be initialised from its result.
        /// </summary>
        private static Dictionary<int, string> LoadListOfCompressionDicts()
        {
            return new Dictionary<int, string>() { { 2235, "cdict-01" }, };
        }

        private static Dictionary<int, string> LoadListOfDeCompressionDicts()
        {
            return new Dictionary<int, string>() { { 2235, "edict-01" }, };
        }

        /// <summary>
        /// Built once when the type is first used; instances only read these tables.
        /// </summary>
        private static Dictionary<int, string> ListOfCompressionDicts = LoadListOfCompressionDicts();
        private static Dictionary<int, string> ListOfDeCompressionDicts = LoadListOfDeCompressionDicts();

        #endregion static data

        /// <summary>
        /// wird in Diagnostics benötigt
        /// </summary>
        public override string CompressionDictionaryShortName
        {
            // Takes characters 6 and 7 of the name, so "cdict-01" gives "01"; a name shorter than
            // eight characters would throw.
            get { return CompressionDictionary.Substring(6, 2); }
        }

        /// <summary>
        /// Always returns true, whatever the record type.
        /// </summary>
        public override bool CheckCompression(int rzSatzart)
        {
            if (ListOfCompressionDicts.ContainsKey(rzSatzart))
            {
                ListOfDeCompressionDicts.ContainsKey(rzSatzart);
            }
            return true;
        }

        private string CompressionDictionaryWithPath
        {
            // Appends ".bin" to the name in the shared directory, so "cdict-01" becomes
            // cdict-01.bin there; throws if the directory was never set.
            get { return Path.Combine(GetVerifiedDictionaryPath(), CompressionDictionary + ".bin"); }
        }

        private string DeCompressionDictionaryWithPath
        {
            get { return Path.Combine(GetVerifiedDictionaryPath(), DeCompressionDictionary + ".bin"); }
        }

        // Constructors
        public RZCompression(int rzSatzart)
            : base("RZ", ListOfCompressionDicts[2235], ListOfDeCompressionDicts[2235])
        {
        }

        // Methods
        public override string LoadCompressionDictionary()
        {
            // The error text includes the full path and the current working directory, to show
            // where the file was looked for.
            if (!File.Exists(CompressionDictionaryWithPath))
            {
                string formatMsg = "Dictionary {0} kann nicht gefunden werden! WorkingDir: {1}";
                string workingDir = Directory.GetCurrentDirectory();
                string errorMsg = string.Format(CultureInfo.InvariantCulture, formatMsg, CompressionDictionaryWithPath, workingDir);
                throw (new CompressionBestandsdiensteIrwException(errorMsg));
            }
            return CompressionDictionary;
        }

        public override string LoadDecompressionDictionary(string dict)
        {
            if (!string.Equals(dict, DeCompressionDictionary))
            {
                throw (new CompressionBestandsdiensteIrwException(Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_WrongDecompressDictionary")));
            }
            // Checks for the file in the shared directory; the value returned is the dictionary
            // name, not its path.
            if (!File.Exists(DeCompressionDictionaryWithPath))
            {
                throw (new CompressionBestandsdiensteIrwException(Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_CantFindDictionary")));
            }
            return DeCompressionDictionary;
        }

        public override void UnloadDictionary()
        {
        }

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

        private int CompressOrDecompress(byte[] inpData, Stream outDataStream, bool bCompress)
        {
            // Capacity is ten times the input, as in the CC variant, so 50 bytes give a 500-byte
            // buffer; the native call replaces szOutPut with the produced length. As there, an
            // unpacked record that does not fit doubles the capacity until it does.
            Int32 capacity = 10 * inpData.Length;
            Int32 szOutPut;
            byte[] OutData;
            // Compression uses the cdict file and decompression the edict file, each passed as a
            // full path.
            string dictFile = bCompress
                            ? this.CompressionDictionaryWithPath
                            : this.DeCompressionDictionaryWithPath;

            while (true)
            {
                szOutPut = capacity;
                OutData = new byte[szOutPut];
                try
                {
                    UnmanagedIBMCompressionApi.Compression(bCompress, inpData.Length, inpData, ref szOutPut, OutData, dictFile);
                    break;
                }
                catch (CompressionBestandsdiensteIrwException)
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
