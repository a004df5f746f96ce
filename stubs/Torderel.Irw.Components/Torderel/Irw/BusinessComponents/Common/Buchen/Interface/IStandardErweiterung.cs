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
        dynamic Belegidentifikator { get; set; }
        dynamic DelVersion { get; set; }
        dynamic Erfassungsebene { get; set; }
        dynamic Erweiterungszaehler { get; set; }
        dynamic Folgebuchungszaehler { get; set; }
        dynamic Gewicht { get; set; }
        dynamic Gewichtseinheit { get; set; }
        dynamic InsVersion { get; set; }
        dynamic Kontobewegungstyp { get; set; }
        dynamic Kontorolle { get; set; }
        dynamic Kost1Dispoart { get; set; }
        dynamic Kost1Disponummer { get; set; }
        dynamic Kost1Kostebene { get; set; }
        dynamic Kost1Kostenstelle { get; set; }
        dynamic Kost2Dispoart { get; set; }
        dynamic Kost2Disponummer { get; set; }
        dynamic Kost2Kostebene { get; set; }
        dynamic Kost2Kostenstelle { get; set; }
        dynamic Kost3Dispoart { get; set; }
        dynamic Kost3Disponummer { get; set; }
        dynamic Kost3Kostebene { get; set; }
        dynamic Kost3Kostenstelle { get; set; }
        dynamic KostDatum { get; set; }
        dynamic MBIdentifikator { get; set; }
        dynamic MdtId { get; set; }
        dynamic Menge1Einheit { get; set; }
        dynamic Menge1Wert { get; set; }
        dynamic Menge2Einheit { get; set; }
        dynamic Menge2Wert { get; set; }
        dynamic Splittsatzzaehler { get; set; }
        dynamic Stapelidentifikator { get; set; }
        dynamic Stueck { get; set; }
        dynamic WJ { get; set; }
    }
}
