/*
 * Binary serialization keeps these numbers and XML serialization the names, so change neither.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    [System.Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly]
    public enum BuchungstypAnzahlungen
    {
        AA = 0,
        AG = 1,
        AV = 2,
        SR = 3,
        SU = 4,
        SG = 5,
        SO = 6
    }
}
