// Stands in for the interface IUeberleitung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IUeberleitung
    {
        dynamic SourceValueInt { get; set; }
        dynamic TargetValueInt { get; set; }
    }
}
