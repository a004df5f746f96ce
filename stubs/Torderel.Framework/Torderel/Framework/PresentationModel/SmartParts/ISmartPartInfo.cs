// Stand-in for the framework's display information of a view (title, description).
namespace Torderel.Framework.PresentationModel.SmartParts
{
    public interface ISmartPartInfo
    {
        string Title { get; set; }

        string Description { get; set; }
    }
}
