// Stands in for the batch view BuchungsstapelView of the product's batch selection (a data object of the view's
// columns); only what the Buchen/Fibu and Sdd parts use.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Each property but Festschreibenummer is dynamic and reads and writes the base indexer under
    /// the column name passed to the base constructor; Festschreibenummer, also in that column
    /// list, has only a getter typed int through GetValue, so it cannot be set through this class.
    /// </summary>
    public class BuchungsstapelView : ViewDataObjectBase, IBuchungsstapelView
    {
        public BuchungsstapelView()
            : base("BuchungsstapelView", "Bearbeitungsstatus", "Bereichsnummer", "Buchungsstapelpruefstatus", "Buchungstyp", "Diktatkuerzel", "Herkunftskennzeichen", "LetzterBelegkreis", "PeriodeBis", "PeriodeVon", "Stapelbezeichnung", "Stapelidentifikator", "Stapelinhaltsart", "Stapelkategorie", "Stapelnummer", "Unterkategorie", "WJMonat", "WJMonatsende", "Festschreibenummer", "LfdNummer")
        {
        }

        public int Festschreibenummer
        {
            get { return GetValue<int>("Festschreibenummer"); }
        }

        public dynamic Bearbeitungsstatus
        {
            get { return this["Bearbeitungsstatus"]; }
            set { this["Bearbeitungsstatus"] = value; }
        }

        public dynamic Bereichsnummer
        {
            get { return this["Bereichsnummer"]; }
            set { this["Bereichsnummer"] = value; }
        }

        public dynamic Buchungsstapelpruefstatus
        {
            get { return this["Buchungsstapelpruefstatus"]; }
            set { this["Buchungsstapelpruefstatus"] = value; }
        }

        public dynamic Buchungstyp
        {
            get { return this["Buchungstyp"]; }
            set { this["Buchungstyp"] = value; }
        }

        public dynamic Diktatkuerzel
        {
            get { return this["Diktatkuerzel"]; }
            set { this["Diktatkuerzel"] = value; }
        }

        public dynamic Herkunftskennzeichen
        {
            get { return this["Herkunftskennzeichen"]; }
            set { this["Herkunftskennzeichen"] = value; }
        }

        public dynamic LetzterBelegkreis
        {
            get { return this["LetzterBelegkreis"]; }
            set { this["LetzterBelegkreis"] = value; }
        }

        public dynamic PeriodeBis
        {
            get { return this["PeriodeBis"]; }
            set { this["PeriodeBis"] = value; }
        }

        public dynamic PeriodeVon
        {
            get { return this["PeriodeVon"]; }
            set { this["PeriodeVon"] = value; }
        }

        public dynamic Stapelbezeichnung
        {
            get { return this["Stapelbezeichnung"]; }
            set { this["Stapelbezeichnung"] = value; }
        }

        public dynamic Stapelidentifikator
        {
            get { return this["Stapelidentifikator"]; }
            set { this["Stapelidentifikator"] = value; }
        }

        public dynamic Stapelinhaltsart
        {
            get { return this["Stapelinhaltsart"]; }
            set { this["Stapelinhaltsart"] = value; }
        }

        public dynamic Stapelkategorie
        {
            get { return this["Stapelkategorie"]; }
            set { this["Stapelkategorie"] = value; }
        }

        public dynamic Stapelnummer
        {
            get { return this["Stapelnummer"]; }
            set { this["Stapelnummer"] = value; }
        }

        public dynamic Unterkategorie
        {
            get { return this["Unterkategorie"]; }
            set { this["Unterkategorie"] = value; }
        }

        public dynamic WJMonat
        {
            get { return this["WJMonat"]; }
            set { this["WJMonat"] = value; }
        }

        public dynamic WJMonatsende
        {
            get { return this["WJMonatsende"]; }
            set { this["WJMonatsende"] = value; }
        }
    }
}
