/*
 * Carries bank details, accounts and a mode in public fields. Result starts as Fail, so it reads
 * as failed unless something sets it.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
    public class EinstellungenParams
    {
        public long FibuKontoBank;
        public long FibuKontoNeu;
        public KontoumsatzEinstellungenMode Mode;
        public string Bankleitzahl;
        public string BankKontonummer;
        public string BankBezeichnung;
        public string Laenderkennzeichen;
        public KontoumsatzEinstellungenResult Result = KontoumsatzEinstellungenResult.Fail;
    }
}
