/*
 * Base class for the compression variants. Each subclass supplies its program name and its
 * compression and decompression dictionary names, says whether a record type is supported, and
 * compresses streams. All instances share one dictionary directory through a static field;
 * SetDictionaryPath must set it before any subclass calls GetVerifiedDictionaryPath.
 * StreamToByteArray gives subclasses the input stream as a single array for the native libraries.
 */
using System;
using System.IO;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    /// <summary>
    /// Basisklasse für Compression
    /// 
    /// Die abgeleiteten Klassen implementieren und verwalten die zur Compression erforderlichen Dictionaries
    /// </summary>
    abstract class IrwCompression
    {
        /// <summary>
        /// Static, so every instance and record type shares one directory; it stays empty until
        /// SetDictionaryPath first receives a non-empty value.
        /// </summary>
        private static string dictionaryPath;
        #region Attributes


        private string compressionProg;
        private string compressionDict;
        private string decompressionDict;
        #endregion Attributes

        #region Methods

        /// <summary>
        /// Definiert ob eine Satzart mit den Dictionaries arbeiten kann.
        /// </summary>
        public abstract bool CheckCompression(int rzSatzart);

        public abstract string LoadCompressionDictionary();
        public abstract string LoadDecompressionDictionary(string dict);
        public abstract void UnloadDictionary();
        public abstract int Compress(Stream inpDataSteam, Stream compressedDataStream);
        public abstract int Decompress(Stream inpDataSteam, Stream decompressedDataStream);
        #endregion Methods

        #region static functions
        /// <summary>
        /// das angegebene Objekt vollständig auslesen und den Inhalt als byte[] zurückgeben.
        /// </summary>
        protected static byte[] StreamToByteArray(Stream InpStream)
        {
            // The array size comes from the stream's Length, which needs a seekable stream, and
            // reading starts at the current position.
            int len = (int)InpStream.Length;
            Byte[] InpData = new Byte[len];
            int lenRead = InpStream.Read(InpData, 0, len);
            
            TestHelper.WriteDiagnostics("Stream --> byte[]: {0} Bytes ausgelesen", lenRead);

            return InpData;
        } 

        public static void SetDictionaryPath(string path)
        {
            // The first non-empty call sets the path. Later calls with the same path, ignoring
            // case, are accepted silently; "C:\Dict" followed by "c:\dict" passes, while any other
            // path throws.
            if (string.IsNullOrEmpty(dictionaryPath))
            {
                dictionaryPath = path;
            }
            else
            {
                if (!string.Equals(dictionaryPath, path, StringComparison.OrdinalIgnoreCase))
                {
                    throw (new CompressionBestandsdiensteIrwException(Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_DoNotChangeDictionaryPath")));
                }
            }
        }

        /// <summary>
        /// liefert den Pfad der Dictionaries zurück
        /// 
        /// Falls der Pfad nicht gesetzt ist wird eine Exception generiert.
        /// </summary>
        protected static string GetVerifiedDictionaryPath()
        {
            // An empty value here means SetDictionaryPath has never been called with a non-empty
            // path.
            if (string.IsNullOrEmpty(dictionaryPath))
            {
                throw (new CompressionBestandsdiensteIrwException(Business.Exec.DatabaseAccess.GetResourceStringStatic("Torderel.Irw.BusinessComponents.Common.Bestandsmanager.ExcptMsg_DictionaryNotInitialized")));
            }
            return dictionaryPath;
        }
        #endregion static functions

        #region Constructors
        /// <summary>
        /// The three names are fixed at construction; the properties below only read them.
        /// </summary>
        protected IrwCompression(string compressionProgramm, string compressionDictionary, string decompressionDictionary)
		{
            compressionProg = compressionProgramm;
            compressionDict = compressionDictionary;
            decompressionDict = decompressionDictionary;
		}
        #endregion Constructors

        #region Properties
        public string CompressionProgramm
        {
            get { return compressionProg; }
        }

        public string CompressionDictionary
        {
            get { return compressionDict; }
        }

        /// <summary>
        /// Virtual so that a subclass can return a shorter form for diagnostics; by default it is
        /// the full compression dictionary name.
        /// </summary>
        public virtual string CompressionDictionaryShortName
        {
            get { return compressionDict; }
        }

        public string DeCompressionDictionary
        {
            get { return decompressionDict; }
        }
        #endregion Properties
    }
}
