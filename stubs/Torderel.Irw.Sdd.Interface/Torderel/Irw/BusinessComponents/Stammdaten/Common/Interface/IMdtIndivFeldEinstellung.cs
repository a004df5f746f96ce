// Stand-in for the product's OPOS data-object contract IMdtIndivFeldEinstellung: the setting of one
// custom field of a client (the columns the OPOS custom-fields page shows or hides).
using System;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMdtIndivFeldEinstellung
    {
        int MdtId { get; }
        short GeschaeftspartnerTyp { get; }
        short IndivFeldNummer { get; }
        string Bezeichnung { get; }
        string Bedeutungsraumidentifikator { get; }
        DateTime? DatumVon { get; }
        DateTime? DatumBis { get; }
        int InsVersion { get; }
        int DelVersion { get; }
    }
}
