/*
 * XML-serializable configuration for down payments: a WJVon/WJBis pair, an order number, an
 * account number, an SHKz value and a list of booking types. The constructor creates the list, so
 * it is never null after construction, although the setter can still replace it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    [System.Serializable]
    [XmlSerializerAssembly]
    public class AnzahlungenKonfig
    {
        public int WJVon { get; set; }

        public int WJBis { get; set; }

        public string Auftragsnummer { get; set; }

        public int Kontonummer { get; set; }

        public SHKennzeichen SHKz { get; set; }

        public List<BuchungstypAnzahlungen> BuchungstypenList { get; set; }

        public AnzahlungenKonfig()
        {
            BuchungstypenList = new List<BuchungstypAnzahlungen>();
        }
    }
}
