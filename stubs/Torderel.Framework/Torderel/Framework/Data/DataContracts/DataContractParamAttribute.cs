// Stand-in for the framework's DataContractParamAttribute: the contract name of a service parameter or result.
using System;

namespace Torderel.Framework.Data.DataContracts
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class DataContractParamAttribute : Attribute
    {
        public string Name { get; set; }

        public bool IsNotNullable { get; set; }
    }
}
