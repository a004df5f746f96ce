/*
 * Writes and reads fixed-width numbers, length-prefixed text and framed records on streams, in one
 * of two encodings. An RzEncoding produces packed EBCDIC numbers and EBCDIC text, and a
 * System.Text.Encoding produces plain digit text. The encoding is passed as object, and each
 * static method picks its path by testing it with as, so it must be one of these two types.
 * Instances store the encoding once and forward to the statics. ExportDataWithInfo2Stream combines
 * the number and text writers with WriteStream2Stream to emit one record, and the read methods
 * take such fields apart again.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    internal partial class HlpStreamAccess
    {
        #region Properties

        /// <summary>
        /// Either an RzEncoding or a System.Text.Encoding. It stays null when the protected
        /// constructor is used, so a derived class must set Encode before calling any instance
        /// method.
        /// </summary>
        private object encode;

        protected object Encode
        {
            get { return encode; }
            set { encode = value; }
        }

        #endregion

        #region Ctors

        protected HlpStreamAccess() { }

        public HlpStreamAccess(object encode) { this.encode = encode; }

        #endregion

        #region To increase performance we do not use methods with static parameters

        public byte[] WriteInt2Bytes(long value, int lenValue)
        {
            return WriteInt2Bytes(this.encode, value, lenValue);
        }

        public int WriteInt2Stream(Stream outStream, long value, int lenValue)
        {
            return WriteInt2Stream(this.encode, outStream, value, lenValue);
        }

        public long ReadIntFromStream(Stream inStream, int lenValue)
        {
            return ReadIntFromStream(this.encode, inStream, lenValue);
        }

        public long ReadStringFromStream(Stream inStream, int lenHdr, int lenStr, ref string strValue)
        {
            return ReadStringFromStream(this.encode, inStream, lenHdr, lenStr, ref strValue);
        }

        /// <summary>
        /// Without an input stream the payload length is 0 and only the fields are written;
        /// otherwise the whole input stream, from position 0, is appended.
        /// </summary>
        public long ExportDataWithInfo2Stream(Stream outStream,
            int completeDataLen, int hdrLen, string hdr, int val1Len, long val1, int val2Len, long val2,
            Stream inStream)
        {
            return ExportDataWithInfo2Stream(this.encode,
                outStream,
                completeDataLen, hdrLen, hdr, val1Len, val1, val2Len, val2,
                inStream,
                0, (inStream != null) ? inStream.Length : 0);
        }

        public long ExportDataWithInfo2Stream(Stream outStream,
            int completeDataLen, int hdrLen, string hdr, int val1Len, long val1, int val2Len, long val2,
            Stream inStream, long inStreamStartPos, long inStreamLength)
        {
            return ExportDataWithInfo2Stream(this.encode,
                outStream,
                completeDataLen, hdrLen, hdr, val1Len, val1, val2Len, val2,
                inStream, inStreamStartPos, inStreamLength);
        }

        /// <summary>
        /// Seeks inStream to inStreamStartPos, so the stream must be seekable, then copies
        /// inStreamLength bytes in 2048-byte chunks. It returns the bytes actually copied, which is
        /// fewer than requested when the input ends early.
        /// </summary>
        public static long WriteStream2Stream(Stream outStream, Stream inStream, long inStreamStartPos, long inStreamLength)
        {
            long streamBufSize = 2048;
            long writtenLen = 0;
            // Counts zero-byte reads while bytes are still expected: the first is tolerated and
            // costs one more pass, and the second ends the loop.
            long emptyReadCounter = 0;
            byte[] streamBuf = new byte[streamBufSize];
            inStream.Position = inStreamStartPos;

            while (inStreamLength > 0)
            {
                int readLen = (int)((inStreamLength > streamBufSize) ? streamBufSize : inStreamLength);
                int readLen2 = inStream.Read(streamBuf, 0, readLen);
                Debug.Assert(readLen2 == readLen);
                inStreamLength -= readLen2;
                writtenLen += readLen2;
                outStream.Write(streamBuf, 0, readLen2);

                //Workaround to avoide bug: dead loop if there are not enough bytes in stream
                if ((readLen2 == 0) && (inStreamLength > 0))
                    if (emptyReadCounter++ > 0)
                        break;
            }
            return writtenLen;
        }

        #endregion

        #region static helper methods with encode

        /// <summary>
        /// Set trailingChar in front of source string until the specified field length is reached
        /// </summary>
        /// <param name="fldStr">source string</param>
        /// <param name="trailingChar">char that is set before source string to fill up to specified length</param>
        /// <param name="fldLength">specified length</param>
        /// <returns>new string</returns>
        public static string MakeFieldFixLen(string fldStr, char trailingChar, int fldLength)
        {
            // Strings at or above fldLength are returned unchanged, not cut. For example, "42"
            // with '0' and 5 gives "00042", while "123456" with 5 stays six characters.
            if (fldStr.Length < fldLength)
            {
                System.Text.StringBuilder newFldStr = new System.Text.StringBuilder(fldLength);
                newFldStr.Append(trailingChar, fldLength - fldStr.Length);
                newFldStr.Append(fldStr);
                return newFldStr.ToString();
            }
            return fldStr;
        }

        public static byte[] WriteInt2Bytes(object enc, long value, int lenValue)
        {
            RzEncoding rzEncode = enc as RzEncoding;
            Encoding encode = enc as Encoding;
            // A field of size lenValue holds lenValue*2-1 digits, so lenValue 3 turns 42 into
            // "00042". The Encoding path writes these digits as text, and the RzEncoding path
            // hands the digit string to CnvNum2PackedEbcdic. A value with more digits is not
            // truncated and gives a longer field.
            int intLen = lenValue * 2 - 1;
            string valueHexStr = MakeFieldFixLen(value.ToString(), '0', intLen);
            if (rzEncode == null)
                return encode.GetBytes(valueHexStr);
            else
                return rzEncode.CnvNum2PackedEbcdic(valueHexStr);
        }

        public static int WriteInt2Stream(object enc, Stream outStream, long value, int lenValue)
        {
            byte[] bufValue = WriteInt2Bytes(enc, value, lenValue);
            outStream.Write(bufValue, 0, bufValue.Length);
            // Returns the lenValue argument, not the byte count: in text mode, lenValue 3 writes 5
            // bytes but returns 3.
            return lenValue;
        }

        public static long ReadIntFromStream(object enc, Stream inStream, int lenValue)
        {
            RzEncoding rzEncode = enc as RzEncoding;
            Encoding encode = enc as Encoding;
            long len = 0;
            // Mirrors the writer: a packed field takes lenValue bytes and a text field takes
            // lenValue*2-1, so lenValue 3 reads 3 or 5 bytes.
            int intLen = (rzEncode == null) ? lenValue * 2 - 1 : lenValue;
            byte[] bufValue = new byte[intLen];
            // A short read returns 0 without converting. A text field that is not a number makes
            // Convert.ToInt64 throw FormatException.
            if (inStream.Read(bufValue, 0, bufValue.Length) == bufValue.Length)
            {
                len = System.Convert.ToInt64(
                    (rzEncode != null) ? rzEncode.CnvPackedEbcdic2Num(bufValue) : encode.GetString(bufValue));
            }
            return len;
        }

        /// <summary>
        /// The length comes from a number prefix of size lenHdr, or from lenStr when lenHdr is 0 or
        /// the prefix reads as 0. For example, in text mode with lenHdr 2, the prefix "005" makes
        /// the method read 5 bytes. strValue stays empty when both lengths are 0 or the read is
        /// short, and the length used is returned either way.
        /// </summary>
        public static int ReadStringFromStream(object enc, Stream inStream, int lenHdr, int lenStr, ref string strValue)
        {
            long lenParam = 0;
            strValue = string.Empty;
            if (lenHdr != 0)
                lenParam = ReadIntFromStream(enc, inStream, lenHdr);
            if ((lenStr > 0) || (lenParam > 0))
            {
                byte[] strBuf = new byte[(lenParam > 0) ? lenParam : lenStr];
                if (inStream.Read(strBuf, 0, strBuf.Length) == strBuf.Length)
                {
                    RzEncoding rzEncode = enc as RzEncoding;
                    Encoding encode = enc as Encoding;
                    if (rzEncode != null)
                        strValue = rzEncode.CnvEbcdic2Str(strBuf);
                    else
                        strValue = encode.GetString(strBuf);
                }
            }
            return (lenParam > 0) ? (int)lenParam : lenStr;
        }

        /// <summary>
        /// helper method
        /// write structured data to stream 
        /// </summary>
        public static long ExportDataWithInfo2Stream(object enc, Stream outStream,
            int completeDataLen, int hdrLen, string hdr, int val1Len, long val1, int val2Len, long val2,
            Stream inStream, long inStreamStartPos, long inStreamLength)
        {
            // Layout: total length, header length, header, val1, val2, payload. Each part is left
            // out when its size argument is 0 or the header is empty; the header length is written
            // as 0 if hdrLen is set but hdr is empty. totalLen counts every part after the
            // total-length field, and the returned value also adds that field's own size.
            long totalLen = (inStream != null) ? inStreamLength : 0;
            byte[] bufLen = null;
            byte[] bufHdrLen = null;
            byte[] bufHdr = null;
            byte[] bufVal1 = null;
            byte[] bufVal2 = null;

            if (hdrLen > 0)
            {
                bufHdrLen = WriteInt2Bytes(enc, (!string.IsNullOrEmpty(hdr)) ? hdr.Length : 0, hdrLen);
                totalLen += bufHdrLen.Length;
            }
            if (!string.IsNullOrEmpty(hdr))
            {
                RzEncoding rzEncode = enc as RzEncoding;
                Encoding encode = enc as Encoding;
                bufHdr = (rzEncode != null) ? rzEncode.CnvStr2Ebcdic(hdr) : encode.GetBytes(hdr);
                totalLen += bufHdr.Length;
            }
            if (val1Len > 0)
            {
                bufVal1 = WriteInt2Bytes(enc, val1, val1Len);
                totalLen += bufVal1.Length;
            }
            if (val2Len > 0)
            {
                bufVal2 = WriteInt2Bytes(enc, val2, val2Len);
                totalLen += bufVal2.Length;
            }

            // Worked example in text mode: completeDataLen 2, hdrLen 2, hdr "AB", no values, 10
            // payload bytes. totalLen = 10 + 3 ("002") + 2 = 15, which is written as "015", and
            // the method returns 18.
            if (completeDataLen > 0)
            {
                bufLen = WriteInt2Bytes(enc, totalLen, completeDataLen);
                totalLen += bufLen.Length;
            }

            // All parts are encoded before anything is written, because the total length at the
            // front depends on the sizes of the parts after it.
            if (bufLen != null) outStream.Write(bufLen, 0, bufLen.Length);
            if (bufHdrLen != null) outStream.Write(bufHdrLen, 0, bufHdrLen.Length);
            if (bufHdr != null) outStream.Write(bufHdr, 0, bufHdr.Length);
            if (bufVal1 != null) outStream.Write(bufVal1, 0, bufVal1.Length);
            if (bufVal2 != null) outStream.Write(bufVal2, 0, bufVal2.Length);
            if (inStream != null)
                WriteStream2Stream(outStream, inStream, inStreamStartPos, inStreamLength);

            return totalLen;
        }

        /// <summary>
        /// Writes the list's DataContainer as XML into memory, reparses it and writes the document
        /// content into a string. A null list gives an empty string.
        /// </summary>
        public static string ReadXmlFromMappedObject(IExtendedMappedDataObjectList moList)
        {
            StringBuilder strBuild = new StringBuilder();

            if (moList != null)
            {
                using (Stream outStream = new MemoryStream())
                {
                    moList.DataContainer.WriteXml(outStream);

                    // Rewinds the buffer, because XmlDocument.Load reads from the current
                    // position.
                    outStream.Position = 0;
                    XmlDocument resDoc = new XmlDocument();
                    resDoc.Load(outStream);

                    using (XmlWriter writer = XmlWriter.Create(strBuild))
                    {
                        resDoc.WriteContentTo(writer);
                        writer.Close();
                    }
                }
            }

            return strBuild.ToString();
        }

        #endregion
    }
}
