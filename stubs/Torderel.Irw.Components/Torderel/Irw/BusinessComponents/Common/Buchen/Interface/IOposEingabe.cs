// Stands in for the interface IOposEingabe of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    // The properties in the order of the data object's columns: the key, then the others by name (the open-item
    // query of the cash-discount check picks OpNummer and ZahlBedNr by their positions 22 and 40).
    public interface IOposEingabe : Torderel.Irw.Kernel.IBaseObject
    {
        int MdtId { get; set; }
        int WJ { get; set; }
        int InsVersion { get; set; }
        int DelVersion { get; set; }
        int Stapelidentifikator { get; set; }
        int Belegidentifikator { get; set; }
        short Erfassungsebene { get; set; }
        short Splittsatzzaehler { get; set; }
        short Folgebuchungszaehler { get; set; }
        byte Kontorolle { get; set; }
        byte Kontobewegungstyp { get; set; }
        short Erweiterungszaehler { get; set; }
        dynamic DivAdressNr { get; set; }
        dynamic DivAdressNrEing { get; set; }
        dynamic Faelligkeit { get; set; }
        dynamic FaelligkeitEing { get; set; }
        dynamic Forderungsart { get; set; }
        dynamic ForderungsartEing { get; set; }
        dynamic GpBankNrRW { get; set; }
        dynamic GpBankNrRWEing { get; set; }
        dynamic MdtBankNrRW { get; set; }
        dynamic MdtBankNrRWEing { get; set; }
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
        dynamic TempSperre { get; set; }
        dynamic VeranlagungsJahr { get; set; }
        dynamic ZahlBedNr { get; set; }
        dynamic ZahlBedNrEing { get; set; }
        dynamic Zahlweise { get; set; }
        dynamic ZahlweiseEing { get; set; }
        dynamic Zinssperre { get; set; }
        dynamic ZugFaelligkeit { get; set; }
        dynamic ZugFaelligkeitEing { get; set; }
    }
}
