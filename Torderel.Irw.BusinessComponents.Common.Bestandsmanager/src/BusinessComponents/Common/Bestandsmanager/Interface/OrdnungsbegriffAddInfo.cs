/*
 * OrdnungsbegriffAddInfo of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class OrdnungsbegriffAddInfo
    {
        public bool AnlagExists { get; set; }
        public System.DateTime? AnlagLetzteAenderung { get; set; }
        public OrdnungsbegriffCollection BereichDataCol { get; set; } = new OrdnungsbegriffCollection();
        public OrdnungsbegriffCollection SendDataCol { get; set; } = new OrdnungsbegriffCollection();
        public int IsEOMandant { get; set; }
        public string Mandantenname { get; set; }
        public string Unternehmensbezeichnung { get; set; }
        public string UnternehmensnameKurz { get; set; }
        public int? ZmsdNr { get; set; }
    }
}
