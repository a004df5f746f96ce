// Stands in for the class LockException of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class LockException : Exception
    {
        public dynamic MessageObject { get; set; }
    }
}
