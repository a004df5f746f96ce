// Stand-in for the product's IBankVerbindungRechnungsw data-object contract (one row of table BankVerbindungRechnungsw).
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IBankVerbindungRechnungsw : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        System.Guid AdressatId { get; set; }

        int? BankverbID { get; set; }

        IBankVerbindungRechnungsw Copy();

        void CopyFrom(IDataObject source);
    }
}
