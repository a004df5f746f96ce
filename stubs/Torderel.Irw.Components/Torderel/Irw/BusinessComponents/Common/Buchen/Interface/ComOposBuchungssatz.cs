// Stands in for the class ComOposBuchungssatz of the product outside the repository (the open-item record of the COM booking
// module); only what the Buchen/Fibu parts use. SetKtoBewErw takes the account movement to post: the record holds its account
// and voucher date, no bank, payment terms or item lock entered, and no findings (PrfAktionListe empty).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    /// <summary>
    /// Only SetKtoBewErw assigns anything, and of its arguments it reads just the account number of
    /// ktoBeweg and the voucher date of beleg, ignoring belegsatz, gktBeweg and both flags. All
    /// other properties stay null until a caller sets them, and ClearBelegfeld2 always throws
    /// NotSupportedException.
    /// </summary>
    public class ComOposBuchungssatz
    {
        public dynamic AktBelegdatum { get; set; }
        public dynamic AktKontonummer { get; set; }
        public dynamic Bank { get; set; }
        public dynamic ClearBelegfeld2() { throw new NotSupportedException("ComOposBuchungssatz.ClearBelegfeld2: not stood in"); }
        public dynamic EbsKzKleindifferenz { get; set; }
        public dynamic Faelligkeitsdatum { get; set; }
        public dynamic Faelligkeitstage { get; set; }
        public dynamic KtoDebFaelligtage { get; set; }
        public dynamic KtoKredZa1Tage { get; set; }
        public dynamic KtoKredZa2Tage { get; set; }
        public dynamic KtoKredZa3Tage { get; set; }
        public dynamic KtoKredZa4Tage { get; set; }
        public dynamic KtoKredZa5Tage { get; set; }
        public dynamic KtoKzDebFaelligtage { get; set; }
        public dynamic KtoKzKredZa1 { get; set; }
        public dynamic KtoKzKredZa2 { get; set; }
        public dynamic KtoKzKredZa3 { get; set; }
        public dynamic KtoKzKredZa4 { get; set; }
        public dynamic KtoKzKredZa5 { get; set; }
        public dynamic KtoZahlungsbed { get; set; }
        public dynamic KzZahlungsbedEing { get; set; }
        public dynamic MpdDebFaelligtage { get; set; }
        public dynamic MpdDebKzFaelligtage { get; set; }
        public dynamic MpdDebZahlungsbed { get; set; }
        public dynamic MpdKredKzZahlart1 { get; set; }
        public dynamic MpdKredKzZahlart2 { get; set; }
        public dynamic MpdKredKzZahlart3 { get; set; }
        public dynamic MpdKredKzZahlart4 { get; set; }
        public dynamic MpdKredKzZahlart5 { get; set; }
        public dynamic MpdKredZahlart1Tage { get; set; }
        public dynamic MpdKredZahlart2Tage { get; set; }
        public dynamic MpdKredZahlart3Tage { get; set; }
        public dynamic MpdKredZahlart4Tage { get; set; }
        public dynamic MpdKredZahlart5Tage { get; set; }
        public dynamic MpdKredZahlungsbed { get; set; }
        public dynamic MpdKzDebFGutschr { get; set; }
        public dynamic MpdKzKredFGutschr { get; set; }
        public dynamic OposGegenkontofsde { get; set; }
        public dynamic OposGegenkontotyp { get; set; }
        public dynamic OposKontotyp { get; set; }
        public dynamic Postensperre { get; set; }
        public dynamic PrfAktionListe { get; set; }
        public void SetKtoBewErw(IBeleg beleg, IBelegsatz belegsatz, IKontobewegung ktoBeweg, IKontobewegung gktBeweg, bool gktIsOpkto, bool kzBeleg2Aktiv)
        {
            AktKontonummer = ktoBeweg.Kontonummer;
            AktBelegdatum = beleg.Belegdatum;
            Bank = (short)0;
            Zahlungsbedingung = (short)0;
            KzZahlungsbedEing = (short)0;
            Postensperre = (short)0;
            OposKontotyp = (short)0;
            OposGegenkontotyp = (short)0;
            OposGegenkontofsde = 0;
            PrfAktionListe = new Dictionary<byte, int>();
        }
        public dynamic VVFaelligkeitsrechn { get; set; }
        public dynamic Zahlungsbedingung { get; set; }
    }
}
