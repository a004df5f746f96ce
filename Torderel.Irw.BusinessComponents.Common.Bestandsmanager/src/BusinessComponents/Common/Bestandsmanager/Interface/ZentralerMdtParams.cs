/*
 * Parameters and findings of the comparison of a client (Bnr/Mnr) with the central client register
 * (ZMSD number and master-data id): what to create or update, and what the comparison found in the
 * client overview (Lue), the number allocation (Numzus) and the master data (Sdd). VerwaltI is the
 * client's management row as the context service returns it.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class ZentralerMdtParams
    {
        public ZentralerMdtParams(int bnr, int mnr, int? zmsdNr, Guid? sddId)
        {
            Bnr = bnr;
            Mnr = mnr;
            ZmsdNr = zmsdNr;
            SddId = sddId;
        }

        public int Bnr { get; set; }
        public int Mnr { get; set; }
        public int? WJ { get; set; }
        public int? ZmsdNr { get; set; }
        public Guid? SddId { get; set; }
        public int? IsEOMandant { get; set; }
        public string Mandantenname { get; set; }
        public string NationalesRecht { get; set; }
        public string Unternehmensbezeichnung { get; set; }
        public string UnternehmensnameKurz { get; set; }
        public Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltI VerwaltI { get; set; }

        public bool CreateSddIfNecessary { get; set; }
        public bool UpdateIrwIfNecessary { get; set; }
        public bool OnlyCaptureAnwSpezZmWithMatchingSddId { get; set; }

        public bool LueBmExists { get; set; }
        public bool LueZmExists { get; set; }
        public bool LueOtherBm { get; set; }
        public bool LueOtherZm { get; set; }
        public bool NumzusBmExists { get; set; }
        public bool NumzusZmExists { get; set; }
        public bool NumzusOtherBm { get; set; }
        public bool NumzusOtherZm { get; set; }
        public bool NumzusBmAnwSpez { get; set; }
        public bool NumzusIncomplete { get; set; }
        public bool SddExists { get; set; }
        public bool ValidZmDeleted { get; set; }
    }
}
