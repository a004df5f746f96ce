/*
 * Base for compressors that need no dictionary files: both dictionary names are the constant "00",
 * the load methods return them without touching the file system, and unloading does nothing.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    /// <summary>
    /// Die abgeleiteten Klassen implementieren und verwalten die zur Compression erforderlichen Dictionaries
    /// </summary>
    abstract class IrwCompressionWithoutDictionary : IrwCompression
    {
        private const string NameOfCompressionDictionary = "00";
        private const string NameOfDecompressionDictionary = "00";

        protected IrwCompressionWithoutDictionary(string compressionProgramm)
            : base(compressionProgramm, NameOfCompressionDictionary, NameOfDecompressionDictionary)
        { }

        public override string LoadCompressionDictionary()
        {
            return CompressionDictionary;
        }

        /// <summary>
        /// Returns the fixed name whatever dict holds.
        /// </summary>
        public override string LoadDecompressionDictionary(string dict)
        {
            return DeCompressionDictionary;
        }

        public override void UnloadDictionary()
        {
        }
    }
}
