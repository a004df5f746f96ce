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

        /// <summary>AddNewTokenProvider(key, type): a new provider of the type under the key.</summary>
        public dynamic AddNewTokenProvider(params object[] args)
        {
            var provider = (ITokenProvider)System.Activator.CreateInstance((System.Type)args[1]);
            providers[(string)args[0]] = provider;
            return provider;
        }

        /// <summary>RemoveTokenProvider(key): drops the provider of the key.</summary>
        public dynamic RemoveTokenProvider(params object[] args)
        {
            return providers.Remove((string)args[0]);
        }
    }
}
