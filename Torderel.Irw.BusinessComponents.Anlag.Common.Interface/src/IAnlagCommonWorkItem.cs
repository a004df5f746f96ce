/*
 * Contract for closing every open view under a given UIWorkItem in one call, returning a bool.
 */
using Torderel.Framework.PresentationModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IAnlagCommonWorkItem
    {
        /// <summary>
        /// Alle offenen Sichten schliessen
        /// </summary>
        bool CloseAllViews(UIWorkItem workItem);
    }
}
