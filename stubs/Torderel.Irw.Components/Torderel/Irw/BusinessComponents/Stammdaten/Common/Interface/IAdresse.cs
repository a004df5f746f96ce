// Stand-in for the product's IAdresse data-object contract (one row of table Adresse).
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAdresse : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        System.Guid AdressatId { get; set; }

        IAdresse Copy();

        void CopyFrom(IDataObject source);
    }
}
