// Stand-in for the parameters of the product's master-data service.

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public class MdtDatenServiceParams : IMdtDatenServiceParams
    {
        public bool UseContextDates { get; set; }

        public MdtDataGroup DataGroup { get; set; }

        public ExtendedBankOptions ExtendedBankOptions { get; set; }

        public ExtendedWriteOptions ExtendedWriteOptions { get; set; }
    }
}
