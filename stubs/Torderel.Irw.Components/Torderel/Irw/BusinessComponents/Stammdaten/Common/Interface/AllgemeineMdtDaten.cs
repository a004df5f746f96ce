// Stand-in for the product's generated AllgemeineMdtDaten data object, kept in memory.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class AllgemeineMdtDaten : MdtDatenObject<IAllgemeineMdtDaten>, IAllgemeineMdtDaten
    {
        public int DatumVon
        {
            get { return GetValue<int>("DatumVon"); }
            set { SetValue("DatumVon", value); }
        }

        public int DatumBis
        {
            get { return GetValue<int>("DatumBis"); }
            set { SetValue("DatumBis", value); }
        }

        public string Basiswaehrung
        {
            get { return GetValue<string>("Basiswaehrung"); }
            set { SetValue("Basiswaehrung", value); }
        }

        public int? BranchenLoesungsId
        {
            get { return GetValue<int?>("BranchenLoesungsId"); }
            set { SetValue("BranchenLoesungsId", value); }
        }

        public short? JABearbForm
        {
            get { return GetValue<short?>("JABearbForm"); }
            set { SetValue("JABearbForm", value); }
        }

        public short? LaengePersKtoNr
        {
            get { return GetValue<short?>("LaengePersKtoNr"); }
            set { SetValue("LaengePersKtoNr", value); }
        }

        public short LaengeSachKtoNr
        {
            get { return GetValue<short>("LaengeSachKtoNr"); }
            set { SetValue("LaengeSachKtoNr", value); }
        }

        public string NationalesRecht
        {
            get { return GetValue<string>("NationalesRecht"); }
            set { SetValue("NationalesRecht", value); }
        }

        public short? NutzungAnspFktIndv
        {
            get { return GetValue<short?>("NutzungAnspFktIndv"); }
            set { SetValue("NutzungAnspFktIndv", value); }
        }

        public short? NutzungKanzKtoBeschrift
        {
            get { return GetValue<short?>("NutzungKanzKtoBeschrift"); }
            set { SetValue("NutzungKanzKtoBeschrift", value); }
        }

        public short? NutzungAnspFktKanz
        {
            get { return GetValue<short?>("NutzungAnspFktKanz"); }
            set { SetValue("NutzungAnspFktKanz", value); }
        }

        public short? NutzungAnspFktStand
        {
            get { return GetValue<short?>("NutzungAnspFktStand"); }
            set { SetValue("NutzungAnspFktStand", value); }
        }

        public short? NutzungKtoFktIndiv
        {
            get { return GetValue<short?>("NutzungKtoFktIndiv"); }
            set { SetValue("NutzungKtoFktIndiv", value); }
        }

        public string Skr
        {
            get { return GetValue<string>("Skr"); }
            set { SetValue("Skr", value); }
        }

        public int WjEnd
        {
            get { return GetValue<int>("WjEnd"); }
            set { SetValue("WjEnd", value); }
        }

        public short? Zession
        {
            get { return GetValue<short?>("Zession"); }
            set { SetValue("Zession", value); }
        }

        public short Rechnungslegungszweck_festgelegt
        {
            get { return GetValue<short>("Rechnungslegungszweck_festgelegt"); }
            set { SetValue("Rechnungslegungszweck_festgelegt", value); }
        }

        public short AnzahlBereiche
        {
            get { return GetValue<short>("AnzahlBereiche"); }
            set { SetValue("AnzahlBereiche", value); }
        }

        public short? KonsoliderungBilanzEmpfaenger
        {
            get { return GetValue<short?>("KonsoliderungBilanzEmpfaenger"); }
            set { SetValue("KonsoliderungBilanzEmpfaenger", value); }
        }

        public short? Kleinunternehmen
        {
            get { return GetValue<short?>("Kleinunternehmen"); }
            set { SetValue("Kleinunternehmen", value); }
        }

        public short? LufBuchungsvariantePauschalierung
        {
            get { return GetValue<short?>("LufBuchungsvariantePauschalierung"); }
            set { SetValue("LufBuchungsvariantePauschalierung", value); }
        }

        public short WjAnf
        {
            get { return GetValue<short>("WjAnf"); }
            set { SetValue("WjAnf", value); }
        }

        public IAllgemeineMdtDaten Copy()
        {
            return (IAllgemeineMdtDaten)CopyObject();
        }
        public short NutzungReferenzsystem
        {
            get { return GetValue<short>("NutzungReferenzsystem"); }
            set { SetValue("NutzungReferenzsystem", value); }
        }

        public char? UStBesteuerungsart
        {
            get { return GetValue<char?>("UStBesteuerungsart"); }
            set { SetValue("UStBesteuerungsart", value); }
        }

        public short AufhebBelegdatumspruef
        {
            get { return GetValue<short>("AufhebBelegdatumspruef"); }
            set { SetValue("AufhebBelegdatumspruef", value); }
        }

        public short? NutzungFinanzrechnung
        {
            get { return GetValue<short?>("NutzungFinanzrechnung"); }
            set { SetValue("NutzungFinanzrechnung", value); }
        }

        public short NutzungKtoUeberleitungVjKto
        {
            get { return GetValue<short>("NutzungKtoUeberleitungVjKto"); }
            set { SetValue("NutzungKtoUeberleitungVjKto", value); }
        }

        public short? NutzungSKRFolgejahr
        {
            get { return GetValue<short?>("NutzungSKRFolgejahr"); }
            set { SetValue("NutzungSKRFolgejahr", value); }
        }

        public char? ZMZeitraum
        {
            get { return GetValue<char?>("ZMZeitraum"); }
            set { SetValue("ZMZeitraum", value); }
        }

        public short? NutzungKtoFktKanz
        {
            get { return GetValue<short?>("NutzungKtoFktKanz"); }
            set { SetValue("NutzungKtoFktKanz", value); }
        }

    }
}
