// Stands in for the interface IBaseObject of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public interface IBaseObject
    {
        System.Collections.Specialized.StringCollection GetPropertyNames();

        /// <summary>The value of the named property.</summary>
        object this[string propertyName] { get; set; }
    }
}
