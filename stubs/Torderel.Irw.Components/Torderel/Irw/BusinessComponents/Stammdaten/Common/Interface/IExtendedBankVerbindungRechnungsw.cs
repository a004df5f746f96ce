// Stand-in for the product's IExtendedBankVerbindungRechnungsw data-object contract (Stammdaten; used by Sdd, Buchen, Bestandsmanager) (one row of table ExtendedBankVerbindungRechnungsw).
// The values live in a DataRow; see ExtendedBankVerbindungRechnungsw.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IExtendedBankVerbindungRechnungsw : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        short BankNrRW { get; set; }

        string BankBezeichnung { get; set; }

        string Bankkontonr { get; set; }

        string IBAN { get; set; }

        string BLZ { get; set; }

        int? FIBUKonto { get; set; }

        IExtendedBankVerbindungRechnungsw Copy();

        void CopyFrom(IDataObject source);
    }
}
