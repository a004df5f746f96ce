/*
 * Chooses one compression variant by program enum and passes every dictionary and stream call on
 * to it. getInstance builds the wrapper, then asks the variant whether the record type is
 * supported and returns null if not, so callers must check for null. The static DictionaryPath
 * setter writes through to the shared, set-once dictionary path of the base class.
 */
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using System.IO;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    /// <summary>
    /// Komprimierung und Dekomprimierung von Sätzen mit CC-, RZ- oder GZip-Komprimierung
    /// </summary>
    sealed class DnstCompression
    {
        #region Attributes

        /// <summary>
        /// Assigned only in getInstance; every member below dereferences it.
        /// </summary>
        private IrwCompression instance;
        #endregion Attributes

        #region static functions

        public static string DictionaryPath
        {
            // Write-only; a later value that differs other than in case throws.
            set { IrwCompression.SetDictionaryPath(value); }
        }

        public enum eDnstCompressionProgramm
        {
            CompressWithRzCompression, CompressWithCCCompression, CompressWithGZip
        }

        /// <summary>
        /// rzSatzart goes both to the variant's constructor and to CheckCompression; a value
        /// outside the enum reaches the default branch and throws.
        /// </summary>
        public static DnstCompression getInstance(eDnstCompressionProgramm compressionProg, int rzSatzart)
        {
            DnstCompression irwCompression = null;
            switch (compressionProg)
            {
                case eDnstCompressionProgramm.CompressWithRzCompression:
                    irwCompression = new DnstCompression();
                    irwCompression.instance = new RZCompression(rzSatzart);
                    break;
                case eDnstCompressionProgramm.CompressWithCCCompression:
                    irwCompression = new DnstCompression();
                    irwCompression.instance = new CCCompression(rzSatzart);
                    break;
                case eDnstCompressionProgramm.CompressWithGZip:
                    irwCompression = new DnstCompression();
                    irwCompression.instance = new GZipCompression(rzSatzart);
                    break;
                default:
                    throw (new CompressionBestandsdiensteIrwException(Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_NoValidCompressionSpecified")));
            }
            // A null result means the record type cannot be used with this program; it is not
            // thrown as an error.
            if (!irwCompression.instance.CheckCompression(rzSatzart)) irwCompression = null;
            return irwCompression;
        }
        #endregion static functions

       public string CompressionDictionary
        {
            get { return instance.CompressionDictionary; }
        }

        public string CompressionDictionaryShortName
        {
            get { return instance.CompressionDictionaryShortName; }
        }

        public string CompressionProgramm
        {
            get { return instance.CompressionProgramm; }
        }

        public string LoadCompressionDictionary()
        {
            return instance.LoadCompressionDictionary();
        }
        public string LoadDecompressionDictionary(string dict)
        {
            return instance.LoadDecompressionDictionary(dict);
        }
        public void UnloadDictionary()
        {
            instance.UnloadDictionary();
        }

        /// <summary>
        /// Returns whatever the variant reports: the output length for CC and RZ, the uncompressed
        /// input length for GZip.
        /// </summary>
        public int Compress(System.IO.Stream inpSteam, System.IO.Stream compressedDataStream)
        {
            return instance.Compress(inpSteam, compressedDataStream);
        }

        public int Decompress(Stream compressedDataStream, Stream outStream)
        {
            return instance.Decompress(compressedDataStream, outStream);
        }
    }
}
