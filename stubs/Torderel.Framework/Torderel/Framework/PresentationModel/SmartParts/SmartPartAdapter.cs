// Part of the host stand-in: an ISmartPart around a view that does not implement it.
namespace Torderel.Framework.PresentationModel.SmartParts
{
    public class SmartPartAdapter : ISmartPart
    {
        public SmartPartAdapter(string key, object view)
        {
            Key = key;
            PlatformObject = view;
        }

        public string Key { get; private set; }

        public bool IsAdapter
        {
            get { return true; }
        }

        public object PlatformObject { get; private set; }
    }
}
