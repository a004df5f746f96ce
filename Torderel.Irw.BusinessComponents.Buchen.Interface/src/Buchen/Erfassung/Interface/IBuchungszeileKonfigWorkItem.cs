/*
 * Write-only configuration for the booking line: callers pass BuchenProperties and ErfassungsModus
 * in, and neither value can be read back through this interface.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface IBuchungszeileKonfigWorkItem
    {
        BuchenProperties BuchenProperties { set;}
        ErfassungsModus ErfassungsModus { set;}
    }
}
