/*
 * RZKonsoOBData of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class RZKonsoOBData
    {
        public dynamic Aktion { get; set; }
        public dynamic ArchivSendenummerBM { get; set; }
        public dynamic BerNr { get; set; }
        public dynamic DB_ID { get; set; }
        public dynamic MandNr { get; set; }
        public dynamic ObjektID { get; set; }
        public dynamic ObjektSendenummer { get; set; }
        public dynamic SendData(params object[] args) { return null; }
        public dynamic SsdUstRZEinzelwerte { get; set; }
        public dynamic UstSendenummerBM { get; set; }
        public dynamic WjBeginn { get; set; }
        public dynamic WjEnde { get; set; }
    }
}
