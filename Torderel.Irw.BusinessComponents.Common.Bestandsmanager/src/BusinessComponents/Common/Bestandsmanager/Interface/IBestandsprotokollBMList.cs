/*
 * IBestandsprotokollBMList of the data-stock services, written from its callers in this part: the entries
 * of the data path's stock protocol (BestandsmanagerService.ReadBestandsprotokoll).
 */
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IBestandsprotokollBMList : IList<IBestandsprotokollBM>
    {
    }
}
