// Stand-in for DBMpro's shuttle file (the backup product outside the repository): the description of the
// transmission that wrote it, its security, the hash of its password and the content of each topic, as XML.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Torderel.DBMpro.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.DBMpro.Service
{
    public class ShuttleFile
    {
        public TransmissionDescription Description { get; set; }
        public SecStatus Security { get; set; }
        public string PasswordHash { get; set; }
        public List<ShuttleTopic> Topics { get; set; } = new List<ShuttleTopic>();

        public void Write(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            using (Stream stream = File.Create(fileName))
                new XmlSerializer(typeof(ShuttleFile)).Serialize(stream, this);
        }

        public static ShuttleFile Read(string fileName)
        {
            using (Stream stream = File.OpenRead(fileName))
                return (ShuttleFile)new XmlSerializer(typeof(ShuttleFile)).Deserialize(stream);
        }
    }

    public class ShuttleTopic
    {
        public string Name { get; set; }
        public byte[] Content { get; set; }
    }
}
