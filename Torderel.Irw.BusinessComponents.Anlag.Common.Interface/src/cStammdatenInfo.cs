/*
 * Holds one master-data entry as a type from eStammdatenTyp, an account number, and a description.
 * Only the type is set at construction; KontoNummer stays 0 and Bezeichnung stays null until
 * assigned, and all three remain settable.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public static partial class Tools
    {
        public class cStammdatenInfo
        {
            private eStammdatenTyp typ;
            private int kontoNummer;
            private string bezeichnung;

            public eStammdatenTyp Typ
            {
                get { return typ; }
                set { typ = value; }
            }

            public int KontoNummer
            {
                get { return kontoNummer; }
                set { kontoNummer = value; }
            }

            public string Bezeichnung
            {
                get { return bezeichnung; }
                set { bezeichnung = value; }
            }

            public cStammdatenInfo(eStammdatenTyp typ) { this.typ = typ; }
        }
    }
}
