/*
 * DeltaVerwaltAktualitaet: one row of f_irw_Bestandsdienste_GetDeltaVerwaltAktualitaet (a client-year's FIBU, asset
 * and cost objects and its last send and fetch), the item of DeltaVerwaltAktualitaetList. Its values are the columns
 * of its row (RowDataObject).
 */
using System.Data;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    /// <summary>
    /// Wraps one result row. Each property reads and writes the column of the same name through the
    /// RowDataObject base.
    /// </summary>
    public class DeltaVerwaltAktualitaet : RowDataObject, IDeltaVerwaltAktualitaet
    {
        /// <summary>
        /// The ten column names handed to the base. Every property below uses one of these strings,
        /// so a new column needs both an entry here and a property with exactly the same name.
        /// </summary>
        private static readonly string[] Names = { "MdtId", "WJ", "ObjektNrFibu0", "ObjektIdFibu0", "ObjektNrAnlag", "ObjektIdAnlag", "ObjektNrKost", "ObjektIdKost", "LetztesSenden", "LetztesHolen" };

        /// <summary>
        /// The type name is passed through unchanged, so items of one list share the name the list
        /// gives them.
        /// </summary>
        public DeltaVerwaltAktualitaet(DataRow data, string typeName)
            : base(data, typeName, Names)
        {
        }

        /// <summary>
        /// All properties are dynamic: the runtime type is whatever Value returns for that column.
        /// The getter uses Value and the setter uses SetPropertyValue, with the same column name.
        /// </summary>
        public dynamic LetztesHolen { get { return Value("LetztesHolen"); } set { SetPropertyValue("LetztesHolen", value); } }
        public dynamic LetztesSenden { get { return Value("LetztesSenden"); } set { SetPropertyValue("LetztesSenden", value); } }
        public dynamic MdtId { get { return Value("MdtId"); } set { SetPropertyValue("MdtId", value); } }
        public dynamic ObjektIdAnlag { get { return Value("ObjektIdAnlag"); } set { SetPropertyValue("ObjektIdAnlag", value); } }
        public dynamic ObjektIdFibu0 { get { return Value("ObjektIdFibu0"); } set { SetPropertyValue("ObjektIdFibu0", value); } }
        public dynamic ObjektIdKost { get { return Value("ObjektIdKost"); } set { SetPropertyValue("ObjektIdKost", value); } }
        public dynamic ObjektNrAnlag { get { return Value("ObjektNrAnlag"); } set { SetPropertyValue("ObjektNrAnlag", value); } }
        public dynamic ObjektNrFibu0 { get { return Value("ObjektNrFibu0"); } set { SetPropertyValue("ObjektNrFibu0", value); } }
        public dynamic ObjektNrKost { get { return Value("ObjektNrKost"); } set { SetPropertyValue("ObjektNrKost", value); } }
        public dynamic WJ { get { return Value("WJ"); } set { SetPropertyValue("WJ", value); } }

        /// <summary>
        /// Builds a new item over another row and keeps this instance's TypeName, so items created
        /// this way carry the same type name.
        /// </summary>
        protected override RowDataObject Create(DataRow data)
        {
            return new DeltaVerwaltAktualitaet(data, TypeName);
        }
    }
}
