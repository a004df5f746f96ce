// Stand-in for the product's IMdtDatenNumZus data-object contract (Stammdaten; used by Sdd, Buchen, Bestandsmanager) (one row of table MdtDatenNumZus).
// The values live in a DataRow; see MdtDatenNumZus.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMdtDatenNumZus : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        System.Guid? UnternehmenId { get; set; }

        short? RLZDefault { get; set; }

        IMdtDatenNumZus Copy();

        void CopyFrom(IDataObject source);
        int ObId { get; set; }
    }
}
