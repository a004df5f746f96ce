// Stand-in for the product's IZessionstexte data-object contract (Stammdaten; used by Sdd, Buchen, Bestandsmanager) (one row of table Zessionstexte).
// The values live in a DataRow; see Zessionstexte.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IZessionstexte : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        string ZessionHinweis { get; set; }

        string ZessionText1 { get; set; }

        string ZessionText2 { get; set; }

        IZessionstexte Copy();

        void CopyFrom(IDataObject source);
    }
}
