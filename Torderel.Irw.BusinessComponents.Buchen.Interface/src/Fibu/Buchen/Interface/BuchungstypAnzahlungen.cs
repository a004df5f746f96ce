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
        SO = 6,
        Anzahlung = 7,
        Anzahlungsgutschrift = 8,
        Anzahlungsverbrauch = 9,
        Schlussrechnung_Gutschrift = 10,
        Schlussrechnung_Rueckzahlung = 11,
        Schlussrechnung_Umbuchung = 12,
        Schlussrechnung_Verrechnung = 13
    }
}
