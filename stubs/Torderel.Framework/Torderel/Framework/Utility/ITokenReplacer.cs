// Stand-in for the framework's token replacer.
using System.Collections.Generic;

namespace Torderel.Framework.Utility
{
    public interface ITokenReplacer
    {
        IDictionary<string, ITokenProvider> TokenProviders { get; }

        void AddTokenProvider(string key, ITokenProvider provider);
        dynamic AddNewTokenProvider(params object[] args);
        dynamic RemoveTokenProvider(params object[] args);
    }
}
