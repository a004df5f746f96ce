// Stand-in for the product's IAdressatIRW data-object contract (one row of table AdressatIRW).
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAdressatIRW : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        System.Guid AdressatId { get; set; }

        string NameBetrKurz { get; set; }

        IAdressatIRW Copy();

        void CopyFrom(IDataObject source);
    }
}
