// Stand-in for the product's IExtendedOposBankstaffel data-object contract (Stammdaten; used by Sdd, Buchen, Bestandsmanager) (one row of table ExtendedOposBankstaffel).
// The values live in a DataRow; see ExtendedOposBankstaffel.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IExtendedOposBankstaffel : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        int KontoVon { get; set; }

        int KontoBis { get; set; }

        short MdtBankNr { get; set; }

        int DatumVon { get; set; }

        int DatumBis { get; set; }

        int InsVersion { get; set; }

        string BankBezeichnung { get; set; }

        IExtendedOposBankstaffel Copy();

        void CopyFrom(IDataObject source);
    }
}
