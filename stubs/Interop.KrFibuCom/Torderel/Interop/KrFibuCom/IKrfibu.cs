// Stands in for the COM booking module's interface (KrFibuCom IKrfibu): session start and end, the batch to post
// into, the posting of Fibu/Opos/Luf records, the VAT-id check and the table mixer. Every call reports its
// outcome in the rtn/error argument, 0 meaning success.
namespace Torderel.Interop.KrFibuCom
{
    public interface IKrfibu
    {
        void InitBumo(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, out int rtn);

        void DoneBumo();

        void SetStapelinfo(ref BuchStapel stapel, out int rtn);

        void ErgaenzeFibusatz(ref object fibusatz, out int rtn);

        void BucheFibusatz(ref object fibusatz, out int rtn);

        void BucheOpossatz(ref object opossatz, out int rtn);

        void BucheLufsatz(ref object lufsatz, out int rtn);

        void PruefeNabuBewArt(short nabubewegart, short ts1gruppe, short ts2gruppe, out int abweichNr, out int userLegNabuBewArtNr, out int rtn);

        void PruefeUstid(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, ref UstidDaten ustidDaten, ref int error);

        void MischeTabellenPro(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, ref MixWjStamm mixWjStamm, ref MixResult mixResult);
    }
}
