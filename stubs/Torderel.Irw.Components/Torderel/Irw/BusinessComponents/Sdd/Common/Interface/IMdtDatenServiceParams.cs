// Stand-in for the product's IMdtDatenServiceParams: the options of one master-data read or write.
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IMdtDatenServiceParams
    {
        /// <summary>Read only the rows valid in the Context's fiscal year (default true).</summary>
        bool UseContextDates { get; set; }

        /// <summary>The client-data group to read (Buchen).</summary>
        MdtDataGroup DataGroup { get; set; }

        ExtendedBankOptions ExtendedBankOptions { get; set; }

        ExtendedWriteOptions ExtendedWriteOptions { get; set; }
    }
}
