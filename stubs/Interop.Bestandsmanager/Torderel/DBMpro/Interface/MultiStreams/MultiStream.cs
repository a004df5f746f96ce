// Stand-in for the multi-stream format of DBMpro (the backup product outside the repository): several streams
// in one, "DBMMS1", the hash of the password that protects it (empty: none), the number of streams, then each
// stream's length and bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using Torderel.Framework.Diagnostics;

namespace Torderel.DBMpro.Interface.MultiStreams
{
    public static class MultiStream
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("DBMMS1");

        public static bool IsMultiStream(byte[] content)
        {
            if (content == null || content.Length < Magic.Length)
                return false;
            for (int i = 0; i < Magic.Length; i++)
                if (content[i] != Magic[i])
                    return false;
            return true;
        }

        /// <summary>The SHA-256 of the password's text as hex ("" without a password).</summary>
        public static string PasswordHash(SecureString password)
        {
            if (password == null || password.Length == 0)
                return string.Empty;
            IntPtr text = Marshal.SecureStringToGlobalAllocUnicode(password);
            try
            {
                using (var sha = SHA256.Create())
                    return BitConverter.ToString(sha.ComputeHash(Encoding.Unicode.GetBytes(Marshal.PtrToStringUni(text)))).Replace("-", string.Empty);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(text);
            }
        }

        /// <summary>Collects the streams opened and writes them into the target on CloseMultiStream.</summary>
        public class Writer : IMsWriter
        {
            private readonly Stream target;
            private readonly string passwordHash;
            private readonly List<SubStream> streams = new List<SubStream>();

            public Writer(Stream target, SecureString password)
            {
                this.target = target;
                passwordHash = PasswordHash(password);
            }

            public SubStream OpenNextSubstream()
            {
                var stream = new SubStream();
                streams.Add(stream);
                return stream;
            }

            public void CloseMultiStream()
            {
                var writer = new BinaryWriter(target);
                writer.Write(Magic);
                writer.Write(passwordHash);
                writer.Write(streams.Count);
                foreach (SubStream stream in streams)
                {
                    byte[] content = stream.ToArray();
                    writer.Write(content.Length);
                    writer.Write(content);
                }
                writer.Flush();
            }
        }

        /// <summary>Reads the streams of a multi-stream; a protected one only with its password.</summary>
        public class Reader : IMsReader
        {
            private readonly List<byte[]> streams = new List<byte[]>();

            public Reader(byte[] content, SecureString password)
            {
                if (!IsMultiStream(content))
                    throw new InvalidDataException("The stream holds no multi-stream.");
                var reader = new BinaryReader(new MemoryStream(content, Magic.Length, content.Length - Magic.Length));
                string hash = reader.ReadString();
                if (hash.Length > 0 && hash != PasswordHash(password))
                    throw new CryptographicException("The password does not open the multi-stream.");
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                    streams.Add(reader.ReadBytes(reader.ReadInt32()));
            }

            public int NoOfSubStreams
            {
                get { return streams.Count; }
            }

            public SubStream OpenSubstream(int index)
            {
                return new SubStream(streams[index]);
            }

            public void CloseMultiStream()
            {
            }
        }
    }
}
