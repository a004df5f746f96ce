// Stand-in for the Konten component's account filter by account functions (IKontoFunktionKontenFilter): selects,
// through the statement service, the account ranges (KtoVon, KtoBis) of the client whose current account
// function (torderel.u_krw_2203, HFNr) is one of the filter's function numbers.
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class KontoFunktionKontenFilter : KontenFilterBaseWithBaseFilter, IKontoFunktionKontenFilter
    {
        private const string Table = "torderel.u_krw_2203";

        private const string Alias = "Fkt";

        private readonly List<FunktionenParam> funktionen = new List<FunktionenParam>();

        public IList<FunktionenParam> Funktionen
        {
            get { return funktionen; }
        }

        public IExtendedSelectStatement BuildStatement(Context context, IExtendedSqlStatementService service, TableNameCreator tableNameCreator, string nameOfKontoField)
        {
            dynamic statement = service.CreateExtendedSelectStatement();
            statement.From = service.CreateExtendedDataSource(Table, Alias);
            statement.SelectFields.Add(service.CreateExtendedField(Alias, "KtoVon"));
            statement.SelectFields.Add(service.CreateExtendedField(Alias, "KtoBis"));
            statement.Where.And.Compare(Alias, "MdtId", context.MdtId);
            statement.Where.And.Compare(Alias, "DelVersion", int.MaxValue);
            statement.Where.And.Add(service.CreateInCondition(service.CreateExtendedField(Alias, "HFNr"),
                funktionen.SelectMany(f => f.AnlagespiegelFunktionen).Distinct().ToList()));
            return statement;
        }
    }
}
