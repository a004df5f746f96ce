// Stand-in for the framework's display information of a view.
namespace Torderel.Framework.PresentationModel.SmartParts
{
    public class SmartPartInfo : ISmartPartInfo
    {
        public SmartPartInfo() { }

        public SmartPartInfo(string title, string description)
        {
            Title = title;
            Description = description;
        }

        public string Title { get; set; }

        public string Description { get; set; }
    }
}
