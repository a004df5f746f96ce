// Part of the host stand-in: an ISmartPart around a view that does not implement it; disposing the
// adapter disposes the view.
namespace Torderel.Framework.PresentationModel.SmartParts
{
    public class SmartPartAdapter : ISmartPart, System.IDisposable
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

        public void Dispose()
        {
            var disposable = PlatformObject as System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
}
