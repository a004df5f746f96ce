// Stand-in for the framework's token replacer.
using System.Collections.Generic;

namespace Torderel.Framework.Utility
{
    /// <summary>The token providers of the application by key.</summary>
    [Torderel.Framework.PlugInModel.Service(typeof(ITokenReplacer), AddOnDemand = true)]
    public class TokenReplacer : ITokenReplacer
    {
        private readonly Dictionary<string, ITokenProvider> providers = new Dictionary<string, ITokenProvider>();

        public IDictionary<string, ITokenProvider> TokenProviders
        {
            get { return providers; }
        }

        public void AddTokenProvider(string key, ITokenProvider provider)
        {
            providers[key] = provider;
        }

        // Members other families declared; not used with the Sdd parts.
        public dynamic AddNewTokenProvider(params object[] args)
        {
            throw new System.NotSupportedException("AddNewTokenProvider");
        }

        public dynamic RemoveTokenProvider(params object[] args)
        {
            throw new System.NotSupportedException("RemoveTokenProvider");
        }
    }
}
