// Stand-in part: the argument forms of the shared IContextService that other parts call (Buchen, Bestandsmanager).
using System;
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    public partial class ContextService
    {
        /// <summary>CreateContextBmj(databaseInfo, consult, client, wjBegin): the Context of the client year.</summary>
        dynamic IContextService.CreateContextBmj(params object[] args)
        {
            return CreateContextBmj((DatabaseInfo)args[0], Convert.ToInt32(args[1]), Convert.ToInt32(args[2]), (int?)Convert.ToInt32(args[3]), null);
        }

        /// <summary>CreateContextKanzlei(databaseInfo, consult, wjBegin): the Context of the consultant's own data (client 0) in the year.</summary>
        dynamic IContextService.CreateContextKanzlei(params object[] args)
        {
            return CreateContext((DatabaseInfo)args[0], Convert.ToInt32(args[1]), 0, Convert.ToInt32(args[2]));
        }
    }
}
