// Stands in for the interface IValidationMessageMapper of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Validation
{
    public interface IValidationMessageMapper
    {
    }
}
