/*
 * DeltaVerwaltPC: one row of a data path's delivery administration (torderel.u_irw_DeltaVerwaltPC, or the rows of
 * f_irw_Bestandsdienste_GetLastDeltaVerwaltPC), the item of DeltaVerwaltPCList. Its values are the columns of its
 * row (RowDataObject).
 */
using System.Data;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class DeltaVerwaltPC : RowDataObject, IDeltaVerwaltPC
    {
        /// <summary>
        /// Seventeen column names handed to the base. Each property below uses one of them by the
        /// same string, so adding a column needs both an entry here and a matching property.
        /// </summary>
        private static readonly string[] Names = { "MdtId", "WJ", "DbLocalNr", "DestinationNr", "ObjektId", "ObjektName", "ObjektNr", "Satzart", "SendeNrBm",
            "SendePosition", "TransactionNr", "TransactionNrMin", "AdditionalInfo", "AdditionalInfo2", "CCItem", "CCTimestamp", "VersionInfo" };

        /// <summary>
        /// Passes only the column names and no row. It is used where an item is built without an
        /// existing row.
        /// </summary>
        public DeltaVerwaltPC()
            : base(Names)
        {
        }

        /// <summary>
        /// The type name is fixed to "DeltaVerwaltPC", the same name DeltaVerwaltPCList gives its
        /// base. So items built from rows always carry that name.
        /// </summary>
        public DeltaVerwaltPC(DataRow data)
            : base(data, "DeltaVerwaltPC", Names)
        {
        }

        /// <summary>
        /// Like most properties here it is dynamic; its runtime type is whatever Value returns for
        /// the column.
        /// </summary>
        public dynamic AdditionalInfo { get { return Value("AdditionalInfo"); } set { SetPropertyValue("AdditionalInfo", value); } }
        public dynamic AdditionalInfo2 { get { return Value("AdditionalInfo2"); } set { SetPropertyValue("AdditionalInfo2", value); } }
        public dynamic CCItem { get { return Value("CCItem"); } set { SetPropertyValue("CCItem", value); } }
        /// <summary>
        /// The only typed property. The cast succeeds only when Value returns a DateTime or null;
        /// any other object raises InvalidCastException.
        /// </summary>
        public System.DateTime? CCTimestamp { get { return (System.DateTime?)Value("CCTimestamp"); } set { SetPropertyValue("CCTimestamp", value); } }
        public dynamic DbLocalNr { get { return Value("DbLocalNr"); } set { SetPropertyValue("DbLocalNr", value); } }
        public dynamic DestinationNr { get { return Value("DestinationNr"); } set { SetPropertyValue("DestinationNr", value); } }
        public dynamic MdtId { get { return Value("MdtId"); } set { SetPropertyValue("MdtId", value); } }
        public dynamic ObjektId { get { return Value("ObjektId"); } set { SetPropertyValue("ObjektId", value); } }
        public dynamic ObjektName { get { return Value("ObjektName"); } set { SetPropertyValue("ObjektName", value); } }
        public dynamic ObjektNr { get { return Value("ObjektNr"); } set { SetPropertyValue("ObjektNr", value); } }
        public dynamic Satzart { get { return Value("Satzart"); } set { SetPropertyValue("Satzart", value); } }
        public dynamic SendeNrBm { get { return Value("SendeNrBm"); } set { SetPropertyValue("SendeNrBm", value); } }
        public dynamic SendePosition { get { return Value("SendePosition"); } set { SetPropertyValue("SendePosition", value); } }
        public dynamic TransactionNr { get { return Value("TransactionNr"); } set { SetPropertyValue("TransactionNr", value); } }
        public dynamic TransactionNrMin { get { return Value("TransactionNrMin"); } set { SetPropertyValue("TransactionNrMin", value); } }
        public dynamic VersionInfo { get { return Value("VersionInfo"); } set { SetPropertyValue("VersionInfo", value); } }
        public dynamic WJ { get { return Value("WJ"); } set { SetPropertyValue("WJ", value); } }

        /// <summary>
        /// Uses the row constructor, so every item created this way gets the type name
        /// "DeltaVerwaltPC".
        /// </summary>
        protected override RowDataObject Create(DataRow data)
        {
            return new DeltaVerwaltPC(data);
        }
    }
}
