// Stand-in for the kernel's data object of a client's cost-accounting system (IVerwaltMdtKost) that the
// Bestandsmanager (part 005) reads to move the system's folders: its values are the columns of its row
// (torderel.u_irw_VerwaltMdtKost); a column the row has not holds null.
using System;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class VerwaltMdtKost : MappedDataObjectBase, IVerwaltMdtKost
    {
        private static readonly string[] Names = { "MdtId", "KostSystemNr", "FMDir", "FNDir" };

        public VerwaltMdtKost()
        {
        }

        public VerwaltMdtKost(DataRow data)
            : base(data, "VerwaltMdtKost")
        {
        }

        public dynamic KostSystemNr { get { return Value("KostSystemNr"); } set { SetPropertyValue("KostSystemNr", value); } }
        public dynamic FMDir { get { return Value("FMDir"); } set { SetPropertyValue("FMDir", value); } }
        public dynamic FNDir { get { return Value("FNDir"); } set { SetPropertyValue("FNDir", value); } }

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
            return new VerwaltMdtKost(DataContainer) { TypeName = TypeName };
        }

        public override IDataObject Copy()
        {
            DataRow row = DataContainer.Table.NewRow();
            row.ItemArray = DataContainer.ItemArray;
            return new VerwaltMdtKost(row) { TypeName = TypeName, IsNew = true };
        }

        private object Value(string name)
        {
            DataRow row = DataContainer;
            return row.Table.Columns.Contains(name) && !(row[name] is DBNull) ? row[name] : null;
        }
    }
}
