/*
 * Compresses and decompresses with the framework's GZipStream, for every record type and without
 * dictionaries. Both directions pass leaveOpen true, so the caller's streams stay open.
 */
using System.IO;
using System.IO.Compression;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Compression
{
    /// <summary>
    /// Compression mit dem GZip aus .Net Framework 4.0
    /// </summary>
    sealed class GZipCompression : IrwCompressionWithoutDictionary
    {
        public override bool CheckCompression(int rzSatzart)
        {
            return true;
        }

        // Constructors
        public GZipCompression(int rzSatzart)
            : base("GZ")
        {
        }

        // Methods
        public override int Compress(Stream inpDataSteam, Stream compressedDataStream)
        {
            byte[] InpData = StreamToByteArray(inpDataSteam);

            // Disposing the GZipStream at the end of the using block flushes the gzip trailer into
            // compressedDataStream and leaves that stream open.
            using (GZipStream gzipStream = new GZipStream(compressedDataStream, CompressionMode.Compress, true))
            {
                gzipStream.Write(InpData, 0, InpData.Length);
            }

            // Returns the uncompressed length, not the number of compressed bytes written.
            return (InpData.Length);
        }

        public override int Decompress(Stream inpDataSteam, Stream decompressedDataStream)
        {
            int bytesRead;
            int decompressedBytes = 0;
            using (GZipStream gzipStream = new GZipStream(inpDataSteam, CompressionMode.Decompress, true))
            {
                byte[] buffer = new byte[4096];// für dekomprimierung
                // Reads 4096-byte chunks until Read returns 0. The last zero-length Write adds
                // nothing, and the running sum is the decompressed size.
                do
                {
                    bytesRead = gzipStream.Read(buffer, 0, buffer.Length);
                    decompressedDataStream.Write(buffer, 0, bytesRead);
                    decompressedBytes += bytesRead;
                }
                while (bytesRead > 0);
            }
            return decompressedBytes;
        }
    }
}
