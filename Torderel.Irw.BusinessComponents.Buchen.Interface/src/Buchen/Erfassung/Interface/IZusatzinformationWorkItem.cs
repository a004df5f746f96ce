/*
 * Two entry points: Run without arguments, and RunDialog, which takes an attribute list plus batch
 * and document identifiers and returns a list; MaxZI is read and written alongside.
 */
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface IZusatzinformationWorkItem
    {
        void Run();
        List<IZusatzattributOhneTyp> RunDialog(List<IZusatzattributOhneTyp> zusatzAttributOhneTypList,
			int stapelIdentifikator, int belegIdentifikator);

        int MaxZI { get; set; }
    }
}
