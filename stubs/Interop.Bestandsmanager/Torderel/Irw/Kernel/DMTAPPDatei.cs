// Stand-in for Torderel.Irw.Kernel.DMTAPPDatei (a file of a DMT/DataSafe archive job): its original name, the folder
// it is restored to (NewPath) and its copy in the archive (Archiv, relative to the archive's folder).
using System.Xml.Serialization;

namespace Torderel.Irw.Kernel
{
    public class DMTAPPDatei
    {
        [XmlAttribute] public string InternalName { get; set; }
        [XmlAttribute] public int IsRecursive { get; set; }
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string NewPath { get; set; }
        [XmlAttribute] public short SelectStatus { get; set; }
        [XmlAttribute] public string Archiv { get; set; }
    }
}
