/*
 * Result of a data-stock service call that also carries a value.
 */
using System;
using Torderel.Framework.Validation;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    /// <summary>
    /// Adds a value of type T to the error-collecting result. The base Add methods merge only
    /// messages and lock or skip info, never Value, so the value of a merged result is not taken
    /// over.
    /// </summary>
    [Serializable]
    public class ServiceResultBestandsdienste<T> : ServiceResultBestandsdienste
    {
        public ServiceResultBestandsdienste(IValidationManager validationManager)
            : base(validationManager)
        {
        }

        public ServiceResultBestandsdienste(IValidationManager validationManager, T value)
            : base(validationManager)
        {
            Value = value;
        }

        public T Value { get; set; }

        public override string ToString()
        {
            // The value is appended after the base text, for example "OK: 42" or "Errors: …: 42";
            // a null Value leaves "OK: " because string concatenation treats null as empty.
            return base.ToString() + ": " + Value;
        }
    }
}
