/*
 * EBestandsdiensteOBTypen of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public static class EBestandsdiensteOBTypen
    {
        public static dynamic BerichtJahre { get; set; }
        public static dynamic Bestandssatz { get; set; }
        public static dynamic Deckungsbeitrag { get; set; }
        public static dynamic GUID { get; set; }
        public static dynamic KST { get; set; }
        public static dynamic KTR { get; set; }
        public static dynamic ORGID { get; set; }
        public static dynamic Schluesselzahl { get; set; }
    }
}
