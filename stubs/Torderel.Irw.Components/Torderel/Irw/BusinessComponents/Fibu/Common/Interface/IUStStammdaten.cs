// Stand-in for the product's IUStStammdaten data-object contract (Fibu; the client's VAT master data,
// one row of table UStStammdaten). The values live in a DataRow; see UStStammdaten.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Fibu.Common.Interface
{
    public interface IUStStammdaten : IDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>The kind of VAT taxation (data element 10085).</summary>
        short? UStBesteuerungsart { get; set; }
    }
}
