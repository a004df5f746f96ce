// Stands in for the booking components' ComFibuBuchungssatz: the Fibu booking record handed to the COM booking
// module (voucher and booking line, the batch and voucher ids), with the message numbers the module reports back
// as errors (FehlerListe) and hints (HinweisListe).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ComFibuBuchungssatz
    {
        private IBelegsatz belegsatz;

        public dynamic AktBelegId { get; set; }

        public dynamic AktStapelId { get; set; }

        public dynamic BelegsatzList { get; set; }

        public List<int> FehlerListe { get; } = new List<int>();

        public List<int> HinweisListe { get; } = new List<int>();

        public IBeleg Beleg { get; private set; }

        public void SetBeleg(IBeleg beleg, IBelegsatz belegsatz)
        {
            Beleg = beleg;
            this.belegsatz = belegsatz;
            AktStapelId = beleg == null ? null : beleg.Stapelidentifikator;
            AktBelegId = beleg == null ? null : beleg.Belegidentifikator;
        }

        /// <summary>As SetBeleg; the account roles given for the VAT key generation are the module's business.</summary>
        public void SetBelegMitBuGenerierung(IBeleg beleg, IBelegsatz belegsatz, object a3, object a4, object kontotyp, object gegKtoTyp, object gegKtoFsde)
        {
            SetBeleg(beleg, belegsatz);
        }

        public IBelegsatz GetTheBelegsatz()
        {
            return belegsatz;
        }
    }
}
