// Stands in for the interface IEnvironmentService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.Interface
{
    public interface IEnvironmentService
    {
        dynamic IsComponentInstalled(dynamic a1);
    }
}
