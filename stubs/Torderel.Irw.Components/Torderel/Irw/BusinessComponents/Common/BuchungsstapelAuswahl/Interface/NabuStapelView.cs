// Stands in for the batch view NabuStapelView of the product's batch selection (a data object of the view's columns);
// only what the Buchen/Fibu parts use.
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public class NabuStapelView : ViewDataObjectBase, INabuStapelView
    {
        public NabuStapelView()
            : base("NabuStapelView", "Bereichsnummer", "Buchungstyp", "PeriodeBis", "PeriodeVon", "Stapelidentifikator", "Stapelnummer", "WjMonat", "WjMonatsende", "Stapelkategorie", "LfdNummer")
        {
        }

        public dynamic Bereichsnummer
        {
            get { return this["Bereichsnummer"]; }
            set { this["Bereichsnummer"] = value; }
        }

        public dynamic Buchungstyp
        {
            get { return this["Buchungstyp"]; }
            set { this["Buchungstyp"] = value; }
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

        public dynamic Stapelidentifikator
        {
            get { return this["Stapelidentifikator"]; }
            set { this["Stapelidentifikator"] = value; }
        }

        public dynamic Stapelnummer
        {
            get { return this["Stapelnummer"]; }
            set { this["Stapelnummer"] = value; }
        }

        public dynamic WjMonat
        {
            get { return this["WjMonat"]; }
            set { this["WjMonat"] = value; }
        }

        public dynamic WjMonatsende
        {
            get { return this["WjMonatsende"]; }
            set { this["WjMonatsende"] = value; }
        }

        public dynamic Stapelkategorie
        {
            get { return this["Stapelkategorie"]; }
            set { this["Stapelkategorie"] = value; }
        }
    }
}
