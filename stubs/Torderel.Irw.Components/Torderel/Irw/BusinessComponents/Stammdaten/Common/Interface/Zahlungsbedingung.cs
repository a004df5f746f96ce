// Stands in for the class Zahlungsbedingung of the product outside the repository: one payment
// condition (number, name, due and discount terms).
namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class Zahlungsbedingung : IZahlungsbedingung
    {
        public dynamic Bezeichnung { get; set; }
        public dynamic FaelligMonatF1 { get; set; }
        public dynamic FaelligMonatF2 { get; set; }
        public dynamic FaelligMonatF3 { get; set; }
        public short? FaelligTagF1 { get; set; }
        public short? FaelligTagF2 { get; set; }
        public short? FaelligTagF3 { get; set; }
        public dynamic FaelligTage { get; set; }
        public short? RechDatumF1 { get; set; }
        public short? RechDatumF2 { get; set; }
        public short? RechDatumF3 { get; set; }
        public dynamic Skonto1MonatF1 { get; set; }
        public dynamic Skonto1MonatF2 { get; set; }
        public dynamic Skonto1MonatF3 { get; set; }
        public dynamic Skonto1Proz { get; set; }
        public short? Skonto1TagF1 { get; set; }
        public short? Skonto1TagF2 { get; set; }
        public short? Skonto1TagF3 { get; set; }
        public dynamic Skonto1Tage { get; set; }
        public dynamic Skonto2MonatF1 { get; set; }
        public dynamic Skonto2MonatF2 { get; set; }
        public dynamic Skonto2MonatF3 { get; set; }
        public dynamic Skonto2Proz { get; set; }
        public short? Skonto2TagF1 { get; set; }
        public short? Skonto2TagF2 { get; set; }
        public short? Skonto2TagF3 { get; set; }
        public dynamic Skonto2Tage { get; set; }
        private object zahlBedNr;

        /// <summary>The condition's number, kept as the short the clients' data holds (ZahlbedNrDeb, ZahlkondNrKred).</summary>
        public dynamic ZahlBedNr
        {
            get { return zahlBedNr; }
            set { zahlBedNr = value == null ? null : (object)System.Convert.ToInt16(value); }
        }
        public dynamic ZahlBedTyp { get; set; }

        public IZahlungsbedingung Copy()
        {
            return (IZahlungsbedingung)MemberwiseClone();
        }
    }
}
