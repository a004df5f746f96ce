// Stand-in for the product's IBereich data-object contract (Stammdaten; used by Sdd, Buchen, Bestandsmanager) (one row of table Bereich).
// The values live in a DataRow; see Bereich.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IBereich : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        short BereichsID { get; set; }

        string BezBereichFrei { get; set; }

        int DatumVon { get; set; }

        int DatumBis { get; set; }

        byte? Rechnungslegungszweck { get; set; }

        byte? RLZQuelle { get; set; }

        IBereich Copy();

        void CopyFrom(IDataObject source);
    }
}
