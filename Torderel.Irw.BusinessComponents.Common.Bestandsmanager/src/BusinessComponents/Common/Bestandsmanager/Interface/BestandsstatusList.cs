/*
 * The stocks named by status rows of a data path (IBestandsstatusList), one Ordnungsbegriff each.
 */
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    [Serializable]
    public class BestandsstatusList : List<Ordnungsbegriff>, IBestandsstatusList
    {
    }
}
