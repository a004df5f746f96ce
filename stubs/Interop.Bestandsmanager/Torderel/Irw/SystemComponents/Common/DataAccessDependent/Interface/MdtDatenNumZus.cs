// Stand-in for the kernel's data object of table MdtDatenNumZus (IMdtDatenNumZus) that the context service's
// ReadMdtDatenNumZus returns to the Bestandsmanager (part 005): its values are the columns of its row
// (torderel.u_irw_MdtDatenNumZus); a column the row has not holds null.
using System;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class MdtDatenNumZus : MappedDataObjectBase, IMdtDatenNumZus
    {
        private static readonly string[] Names = { "MdtId", "InsVersion", "DelVersion", "ObId", "BdfvInfo", "ErstbestueckungSdd", "AbgleichKernstammdaten" };

        public MdtDatenNumZus()
        {
        }

        public MdtDatenNumZus(DataRow data)
            : base(data, "MdtDatenNumZus")
        {
        }

        public dynamic MdtId { get { return Value("MdtId"); } set { SetPropertyValue("MdtId", value); } }
        public dynamic InsVersion { get { return Value("InsVersion"); } set { SetPropertyValue("InsVersion", value); } }
        public dynamic DelVersion { get { return Value("DelVersion"); } set { SetPropertyValue("DelVersion", value); } }
        public dynamic ObId { get { return Value("ObId"); } set { SetPropertyValue("ObId", value); } }
        public dynamic BdfvInfo { get { return Value("BdfvInfo"); } set { SetPropertyValue("BdfvInfo", value); } }
        public dynamic ErstbestueckungSdd { get { return Value("ErstbestueckungSdd"); } set { SetPropertyValue("ErstbestueckungSdd", value); } }
        public dynamic AbgleichKernstammdaten { get { return Value("AbgleichKernstammdaten"); } set { SetPropertyValue("AbgleichKernstammdaten", value); } }

        public override string NameFromIndex(int propertyIndex)
        {
            return propertyIndex >= 0 && propertyIndex < Names.Length ? Names[propertyIndex] : null;
        }

        public override int IndexFromName(string propertyName)
        {
            return Array.FindIndex(Names, n => string.Equals(n, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        public override object[] ToArray()
        {
            return Names.Select(Value).ToArray();
        }

        public override IDataObject Clone()
        {
            return new MdtDatenNumZus(DataContainer) { TypeName = TypeName };
        }

        public override IDataObject Copy()
        {
            DataRow row = DataContainer.Table.NewRow();
            row.ItemArray = DataContainer.ItemArray;
            return new MdtDatenNumZus(row) { TypeName = TypeName, IsNew = true };
        }

        /// <summary>The value of the row's column (null: DBNull, or a column the row has not).</summary>
        private object Value(string name)
        {
            DataRow row = DataContainer;
            return row.Table.Columns.Contains(name) && !(row[name] is DBNull) ? row[name] : null;
        }
    }
}
