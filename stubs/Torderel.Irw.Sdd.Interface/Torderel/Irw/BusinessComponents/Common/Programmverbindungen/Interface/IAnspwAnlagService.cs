// Stand-in for the asset-management (Anlag) connection service used when an area is copied.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Programmverbindungen.Interface
{
    public interface IAnspwAnlagService
    {
        /// <summary>Copies the asset acquisition values (AHK) of one area into another.</summary>
        void CopyBereichAhkWerte(Context context, short sourceSectionId, short targetSectionId);
    }
}
