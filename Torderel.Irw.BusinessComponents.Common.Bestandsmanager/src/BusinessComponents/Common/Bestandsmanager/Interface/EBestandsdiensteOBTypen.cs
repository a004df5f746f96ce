/*
 * Data types (Ordnungsbegriff.Typ) of the standard-data objects that the data-stock services name
 * directly: cost centres and cost units, report years, contribution margins, record sets, key
 * numbers and the id objects. The numbers are the callers' Typ values and must match the VerwaltTyp
 * of the metadata's selection lists.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public enum EBestandsdiensteOBTypen
    {
        Bestandssatz = 200,
        Schluesselzahl = 201,
        GUID = 202,
        ORGID = 203,
        KST = 210,
        KTR = 211,
        BerichtJahre = 212,
        Deckungsbeitrag = 213,
    }
}
