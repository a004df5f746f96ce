// Stands in for the members of the context service (IContextService) that only the Buchen/Fibu parts call:
// the contexts of the chart of accounts (SKR), of the client's own booking tables (NR) and of the following year,
// read from the client administration of the data path's database (u_irw_VerwaltSKI, u_dzs_MdtIdTab) and the
// context service's years; the client administration here holds no industry solutions.
using System;
using System.Linq;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.Kernel
{
    public static class ContextServiceBuchenExtensions
    {
        /// <summary>
        /// The context of the client that holds the chart of accounts skrNr of the year skrJahr: the client-year whose
        /// administration lists the chart (u_irw_VerwaltSKI, Typ 100, Nr skrNr, a current row of a WJ in that year);
        /// null where none does.
        /// </summary>
        public static Context CreateContextSkr(this IContextService service, DatabaseInfo databaseInfo, short skrNr, int skrJahr)
        {
            var command = new System.Data.SqlClient.SqlCommand("SELECT TOP 1 s.MdtId, m.BerNr, m.MdtNr, s.WJ FROM torderel.u_irw_VerwaltSKI s"
                + " JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = s.MdtId"
                + " WHERE s.Typ = 100 AND s.Nr = @p0 AND s.WJ / 10000 = @p1 AND s.DelVersion = 2147483647 ORDER BY s.WJ");
            command.Parameters.AddWithValue("@p0", (int)skrNr);
            command.Parameters.AddWithValue("@p1", skrJahr);
            using (System.Data.IDataReader reader = Torderel.Irw.SystemComponents.Data.StatementDataAccess.ExecuteReader(databaseInfo, command))
            {
                if (!reader.Read())
                    return null;
                return new Context(databaseInfo, reader.GetInt32(0), reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3));
            }
        }

        /// <summary>The context whose booking tables (u_krw_*) the client year reads: the client year itself, whose tables the table mixer fills.</summary>
        public static Context CreateContextNR(this IContextService service, Context context)
        {
            return context.Clone();
        }

        /// <summary>The context of the client's following year (null: the client has none).</summary>
        public static Context CreateContextBmjFJ(this IContextService service, Context context)
        {
            IVerwaltI next = service.ReadBmjList(context).FirstOrDefault(v => v.WjBeg > context.WjBegin);
            return next == null ? null : service.CreateContextBmj(context.DatabaseInfo, context.Consult, context.Client, (int?)next.WjBeg, null);
        }

        /// <summary>The data of the industry solution: none (an empty list), the client administration here holds no industry solutions.</summary>
        public static ServiceResultValueErrorContainerBase<IBranchenloesungsDatenList> ReadBranchenloesungsdatenSsdList(this IContextService service, DatabaseInfo databaseInfo, int branchenloesungsId, short skrNr, short skrJahr)
        {
            var list = (IBranchenloesungsDatenList)Activator.CreateInstance(Torderel.Irw.SystemComponents.Data.DataObjectTypes.ClassOf(typeof(IBranchenloesungsDatenList)));
            return new ServiceResultValueErrorContainerBase<IBranchenloesungsDatenList>(null, list);
        }
    }
}
