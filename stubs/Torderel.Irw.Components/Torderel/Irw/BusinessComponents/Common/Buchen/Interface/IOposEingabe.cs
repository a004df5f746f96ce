// Stands in for the interface IOposEingabe of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IOposEingabe : Torderel.Irw.Kernel.IBaseObject
    {
        int Belegidentifikator { get; set; }
        int DelVersion { get; set; }
        dynamic DivAdressNr { get; set; }
        dynamic DivAdressNrEing { get; set; }
        short Erfassungsebene { get; set; }
        short Erweiterungszaehler { get; set; }
        dynamic Faelligkeit { get; set; }
        dynamic FaelligkeitEing { get; set; }
        short Folgebuchungszaehler { get; set; }
        dynamic Forderungsart { get; set; }
        dynamic ForderungsartEing { get; set; }
        dynamic GpBankNrRW { get; set; }
        dynamic GpBankNrRWEing { get; set; }
        int InsVersion { get; set; }
        byte Kontobewegungstyp { get; set; }
        byte Kontorolle { get; set; }
        dynamic MdtBankNrRW { get; set; }
        dynamic MdtBankNrRWEing { get; set; }
        int MdtId { get; set; }
        dynamic OpNummer { get; set; }
        dynamic OpNummerEing { get; set; }
        dynamic OpValutadatum { get; set; }
        dynamic Postensperre { get; set; }
        dynamic Sachverhalt { get; set; }
        dynamic SachverhaltEing { get; set; }
        dynamic Skonto1Eing { get; set; }
        dynamic Skonto2Eing { get; set; }
        dynamic SkontobasisBetrag { get; set; }
        dynamic SkontobasisBetragEing { get; set; }
        dynamic Skontobetrag1 { get; set; }
        dynamic Skontobetrag2 { get; set; }
        dynamic Skontofrist1 { get; set; }
        dynamic Skontofrist2 { get; set; }
        dynamic Skontosatz1 { get; set; }
        dynamic Skontosatz2 { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        dynamic TempSperre { get; set; }
        dynamic VeranlagungsJahr { get; set; }
        int WJ { get; set; }
        dynamic ZahlBedNr { get; set; }
        dynamic ZahlBedNrEing { get; set; }
        dynamic Zahlweise { get; set; }
        dynamic ZahlweiseEing { get; set; }
        dynamic Zinssperre { get; set; }
        dynamic ZugFaelligkeit { get; set; }
        dynamic ZugFaelligkeitEing { get; set; }
    }
}
