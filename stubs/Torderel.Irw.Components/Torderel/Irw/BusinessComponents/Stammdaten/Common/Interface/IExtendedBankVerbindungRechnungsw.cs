// Stand-in for the product's IExtendedBankVerbindungRechnungsw data-object contract (Stammdaten; used by Sdd, Buchen, Bestandsmanager) (one row of table ExtendedBankVerbindungRechnungsw).
// The values live in a DataRow; see ExtendedBankVerbindungRechnungsw.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IExtendedBankVerbindungRechnungsw : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        short? BankNrRW { get; set; }

        /// <summary>The bank's reporting code (3920-7915), unique among the client's banks.</summary>
        short? BMELVCode { get; set; }

        string BankBezeichnung { get; set; }

        string Bankkontonr { get; set; }

        string IBAN { get; set; }

        string BLZ { get; set; }

        int? FIBUKonto { get; set; }

        System.Guid? BankverbID { get; set; }

        System.Guid? SDDBankverbID { get; set; }

        System.Guid AdressatId { get; set; }

        string LaenderKZ { get; set; }

        int DatumVon { get; set; }

        int DatumBis { get; set; }

        int MdtId { get; set; }

        System.Guid? bvAdressatId { get; set; }

        int? bvMdtId { get; set; }

        System.Guid? bvBankverbId { get; set; }

        int? bvDatumVon { get; set; }

        int? bvDatumBis { get; set; }

        short? bvBankNrRW { get; set; }

        decimal? Kreditlinie { get; set; }

        decimal? SollZins { get; set; }

        decimal? HabenZins { get; set; }

        decimal? UeberziehungsZins { get; set; }

        IExtendedBankVerbindungRechnungsw Copy();

        void CopyFrom(IDataObject source);
    }
}
