// Stand-in for the product's IAdressatIRWMdt data-object contract (one row of table AdressatIRWMdt).
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IAdressatIRWMdt : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        System.Guid AdressatId { get; set; }

        string UnternehmensformID { get; set; }

        string UnternehmensformKurz { get; set; }

        string UnternehmensformLang { get; set; }

        short? UnternehmensformTyp { get; set; }

        string BranchenschluesselWZ { get; set; }

        string BranchenschluesselWZ2008 { get; set; }

        IAdressatIRWMdt Copy();

        void CopyFrom(IDataObject source);
    }
}
