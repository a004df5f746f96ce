// Stand-in for the framework's resource data manager.
using System.Drawing;

namespace Torderel.Framework.ResourceDataModel
{
    /// <summary>
    /// The product's resource data sets are not part of the repository: a text resource is the last
    /// part of its key (e.g. "CaptionBereichAendern"), an image resource a blank placeholder.
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(IResourceDataManager), AddOnDemand = true)]
    public class ResourceDataManager : IResourceDataManager
    {
        public T Get<T>(string key, string resourceDataHandlerKey)
        {
            return GetResourceDataHandler(resourceDataHandlerKey).Get<T>(key);
        }

        public IResourceDataHandler GetResourceDataHandler(string resourceDataHandlerKey)
        {
            return new Handler();
        }

        private class Handler : IResourceDataHandler
        {
            public T Get<T>(string key)
            {
                if (typeof(T) == typeof(string))
                {
                    string text = key == null ? string.Empty : key.Substring(key.LastIndexOf('.') + 1);
                    return (T)(object)text;
                }
                if (typeof(T) == typeof(Image) || typeof(T) == typeof(Bitmap))
                {
                    return (T)(object)new Bitmap(16, 16);
                }
                return default(T);
            }
        }
    }
}
