/*
 * ZentralerMdtParams of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class ZentralerMdtParams
    {
        public dynamic Bnr { get; set; }
        public dynamic CreateSddIfNecessary { get; set; }
        public dynamic IsEOMandant { get; set; }
        public dynamic LueBmExists { get; set; }
        public dynamic LueOtherBm { get; set; }
        public dynamic LueOtherZm { get; set; }
        public dynamic LueZmExists { get; set; }
        public dynamic Mandantenname { get; set; }
        public dynamic Mnr { get; set; }
        public dynamic NationalesRecht { get; set; }
        public dynamic NumzusBmAnwSpez { get; set; }
        public dynamic NumzusBmExists { get; set; }
        public dynamic NumzusIncomplete { get; set; }
        public dynamic NumzusOtherBm { get; set; }
        public dynamic NumzusOtherZm { get; set; }
        public dynamic NumzusZmExists { get; set; }
        public dynamic OnlyCaptureAnwSpezZmWithMatchingSddId { get; set; }
        public dynamic SddExists { get; set; }
        public dynamic SddId { get; set; }
        public dynamic Unternehmensbezeichnung { get; set; }
        public dynamic UnternehmensnameKurz { get; set; }
        public dynamic UpdateIrwIfNecessary { get; set; }
        public dynamic ValidZmDeleted { get; set; }
        public dynamic VerwaltI { get; set; }
        public dynamic WJ { get; set; }
        public dynamic ZmsdNr { get; set; }
        public ZentralerMdtParams(params object[] args) { }
    }
}
