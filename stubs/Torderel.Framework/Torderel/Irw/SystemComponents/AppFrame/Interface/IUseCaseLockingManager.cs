// Stands in for the interface IUseCaseLockingManager of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IUseCaseLockingManager
    {
        dynamic VerifyIAMLock(dynamic a1, dynamic a2);
        dynamic VerifyLock(dynamic a1, dynamic a2);
    }
}
