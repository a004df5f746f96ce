/*
 * Holds the selection for processing recurring bookings: an optional end date and two texts, all
 * null until set and never checked here.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    using Torderel.Framework.Dataelements;
    using System;

    public sealed class WkbVerarbeitungAuswahl
    {
        private string ergaenzung;
        private DateTime? datumBis;
        private string startwert;

        /// <summary>
        /// The Dataelement attribute ties DatumBis to data element 12 of the named project
        /// inventory.
        /// </summary>
        [Dataelement(12, "Torderel.Irw.ProjectInventory")]
        public DateTime? DatumBis
        {
            get {
                return this.datumBis;
            }
            set {
                this.datumBis = value;
            }
        }

        public string Ergaenzung
        {
            get {
                return this.ergaenzung;
            }
            set {
                this.ergaenzung = value;
            }
        }

        public string Startwert
        {
            get {
                return this.startwert;
            }
            set {
                this.startwert = value;
            }
        }
    }
}
