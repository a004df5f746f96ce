// Stand-in for the kernel's data object of table MdtDatenNumZus (IMdtDatenNumZus) that the context service's
// ReadMdtDatenNumZus returns to the Bestandsmanager (part 005): its values are the columns of its row
// (torderel.u_irw_MdtDatenNumZus); a column the row has not holds null.
using System;
using System.Data;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class MdtDatenNumZus : RowDataObject, IMdtDatenNumZus
    {
        private static readonly string[] Names = { "MdtId", "InsVersion", "DelVersion", "ObId", "BdfvInfo", "ErstbestueckungSdd", "AbgleichKernstammdaten", "ZmsdNr", "SddId", "LetzteSicherung", "NacharbeitenstatusBM" };

        public MdtDatenNumZus()
            : base(Names)
        {
        }

        public MdtDatenNumZus(DataRow data)
            : base(data, "MdtDatenNumZus", Names)
        {
        }

        public dynamic MdtId { get { return Value("MdtId"); } set { SetPropertyValue("MdtId", value); } }
        public dynamic InsVersion { get { return Value("InsVersion"); } set { SetPropertyValue("InsVersion", value); } }
        public dynamic DelVersion { get { return Value("DelVersion"); } set { SetPropertyValue("DelVersion", value); } }
        public dynamic ObId { get { return Value("ObId"); } set { SetPropertyValue("ObId", value); } }
        public dynamic BdfvInfo { get { return Value("BdfvInfo"); } set { SetPropertyValue("BdfvInfo", value); } }
        // Typed: the Bestandsmanager reads HasValue/Value of these.
        public DateTime? ErstbestueckungSdd { get { return (DateTime?)Value("ErstbestueckungSdd"); } set { SetPropertyValue("ErstbestueckungSdd", value); } }
        public short? AbgleichKernstammdaten { get { return (short?)Value("AbgleichKernstammdaten"); } set { SetPropertyValue("AbgleichKernstammdaten", value); } }
        public int? ZmsdNr { get { return (int?)Value("ZmsdNr"); } set { SetPropertyValue("ZmsdNr", value); } }
        public Guid? SddId { get { return (Guid?)Value("SddId"); } set { SetPropertyValue("SddId", value); } }
        public DateTime? LetzteSicherung { get { return (DateTime?)Value("LetzteSicherung"); } set { SetPropertyValue("LetzteSicherung", value); } }
        public int? NacharbeitenstatusBM { get { return (int?)Value("NacharbeitenstatusBM"); } set { SetPropertyValue("NacharbeitenstatusBM", value); } }

        protected override RowDataObject Create(DataRow data)
        {
            return new MdtDatenNumZus(data);
        }
    }
}
