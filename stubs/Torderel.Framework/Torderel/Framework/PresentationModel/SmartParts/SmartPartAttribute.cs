// Stand-in for the framework's view registration: the key under which ISmartPartManager finds the
// view class.
using System;

namespace Torderel.Framework.PresentationModel.SmartParts
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class SmartPartAttribute : Attribute
    {
        public SmartPartAttribute() { }

        public SmartPartAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
    }
}
