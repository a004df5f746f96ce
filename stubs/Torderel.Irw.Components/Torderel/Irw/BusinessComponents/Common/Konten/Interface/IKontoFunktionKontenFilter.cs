// Stand-in for the Konten component's IKontoFunktionKontenFilter: an account filter by account functions.
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    /// <summary>
    /// An account filter by function lists, narrowed by a base filter, that builds its own select
    /// statement.
    /// </summary>
    public interface IKontoFunktionKontenFilter : IKontenFilter
    {
        IList<FunktionenParam> Funktionen { get; }

        IKontenFilter BaseFilter { get; set; }

        IExtendedSelectStatement BuildStatement(Context context, IExtendedSqlStatementService service, TableNameCreator tableNameCreator, string nameOfKontoField);
    }
}
