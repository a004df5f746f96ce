// Stands in for the interface IStandardErweiterung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IStandardErweiterung : Torderel.Irw.Kernel.IBaseObject
    {
        dynamic AnzBelegverweisDigital { get; set; }
        dynamic AnzBelegverweisElektr { get; set; }
        dynamic AnzZusatzAttrOhneTyp { get; set; }
        int Belegidentifikator { get; set; }
        int DelVersion { get; set; }
        short Erfassungsebene { get; set; }
        short Erweiterungszaehler { get; set; }
        short Folgebuchungszaehler { get; set; }
        dynamic Gewicht { get; set; }
        dynamic Gewichtseinheit { get; set; }
        int InsVersion { get; set; }
        byte Kontobewegungstyp { get; set; }
        byte Kontorolle { get; set; }
        dynamic Kost1Dispoart { get; set; }
        int? Kost1Disponummer { get; set; }
        dynamic Kost1Kostebene { get; set; }
        dynamic Kost1Kostenstelle { get; set; }
        dynamic Kost2Dispoart { get; set; }
        int? Kost2Disponummer { get; set; }
        dynamic Kost2Kostebene { get; set; }
        dynamic Kost2Kostenstelle { get; set; }
        dynamic Kost3Dispoart { get; set; }
        dynamic Kost3Disponummer { get; set; }
        dynamic Kost3Kostebene { get; set; }
        dynamic Kost3Kostenstelle { get; set; }
        dynamic KostDatum { get; set; }
        dynamic MBIdentifikator { get; set; }
        int MdtId { get; set; }
        dynamic Menge1Einheit { get; set; }
        dynamic Menge1Wert { get; set; }
        dynamic Menge2Einheit { get; set; }
        dynamic Menge2Wert { get; set; }
        short Splittsatzzaehler { get; set; }
        int Stapelidentifikator { get; set; }
        dynamic Stueck { get; set; }
        int WJ { get; set; }
    }
}
