/*
 * Compression of a selection's data file ("Compression" attribute): none, the data-centre RZ
 * compression, the CC compression, GZip or the DZip archive format.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    public enum Compression
    {
        None,
        RZ,
        CC,
        GZ,
        DZ,
    }
}
