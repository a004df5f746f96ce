// Stand-in for the error the configuration database raises for an unknown component or category.
using System;

namespace Torderel.ConfigDB
{
    public class ConfigDBException : Exception
    {
        public ConfigDBException(string msg) : base(msg) { }
    }
}
