// Stands in for the COM booking module (KrFibuCom KrfibuClass). There is no COM engine here: a session opens
// when InitBumo is called, the records handed to it are kept in Gebucht in the order they came, every call
// answers 0 (done), the VAT-id check reports neither error nor hint, and the mixer reports no error.
using System;
using System.Collections.Generic;

namespace Torderel.Interop.KrFibuCom
{
    public class KrfibuClass : IKrfibu
    {
        private bool sessionOpen;

        /// <summary>The records posted in this session (Fibu, Opos and Luf records as handed in).</summary>
        public List<object> Gebucht { get; } = new List<object>();

        public void InitBumo(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, out int rtn)
        {
            sessionOpen = true;
            rtn = 0;
        }

        public void DoneBumo()
        {
            sessionOpen = false;
        }

        public void SetStapelinfo(ref BuchStapel stapel, out int rtn)
        {
            rtn = sessionOpen ? 0 : 1;
        }

        public void ErgaenzeFibusatz(ref object fibusatz, out int rtn)
        {
            rtn = sessionOpen ? 0 : 1;
        }

        public void BucheFibusatz(ref object fibusatz, out int rtn)
        {
            rtn = Buche(fibusatz);
        }

        public void BucheOpossatz(ref object opossatz, out int rtn)
        {
            rtn = Buche(opossatz);
        }

        public void BucheLufsatz(ref object lufsatz, out int rtn)
        {
            rtn = Buche(lufsatz);
        }

        public void PruefeNabuBewArt(short nabubewegart, short ts1gruppe, short ts2gruppe, out int abweichNr, out int userLegNabuBewArtNr, out int rtn)
        {
            abweichNr = 0;
            userLegNabuBewArtNr = 0;
            rtn = sessionOpen ? 0 : 1;
        }

        public void PruefeUstid(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, ref UstidDaten ustidDaten, ref int error)
        {
            ustidDaten.fachfehler = 0;
            ustidDaten.fachhinweis = 0;
            error = 0;
        }

        public void MischeTabellenPro(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, ref MixWjStamm mixWjStamm, ref MixResult mixResult)
        {
            mixResult.errorNr = 0;
        }

        private int Buche(object satz)
        {
            if (!sessionOpen)
            {
                return 1;
            }
            Gebucht.Add(satz);
            return 0;
        }
    }
}
