/*
 * Parameters that name one booking by a batch identifier and a receipt identifier, both nullable.
 * Instances compare by value: Equals and the != operator both lead to the static == operator,
 * which matches two objects when both identifiers agree. The setters and Clone share one static
 * lock, while reads are not locked.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    /// <summary>
    /// Parameter für die FillDataSet-Methode.
    /// </summary>
    [System.Serializable]
    public class SusaEinerBuchungParams : ICloneable
    {

        /// <summary>
        /// Static, so all instances share this one lock.
        /// </summary>
        static object lockObject = new object();

        private int? stapelidentifikator;
        private int? belegidentifikator;

        public int? Stapelidentifikator
        {
            get
            {
                return stapelidentifikator;
            }

            set
            {
                lock (lockObject)
                {
                    stapelidentifikator = value;
                }
            }
        }

        public int? Belegidentifikator
        {
            get
            {
                return belegidentifikator;
            }

            set
            {
                lock (lockObject)
                {
                    belegidentifikator = value;
                }
            }
        }

        public SusaEinerBuchungParams()
        {
        }

        /// <summary>
        /// Copy constructor. A null argument is replaced by a fresh instance, so the copy ends up
        /// with both identifiers null instead of throwing.
        /// </summary>
        public SusaEinerBuchungParams(SusaEinerBuchungParams susaEinerBuchungParams)
        {
            SusaEinerBuchungParams susa_einer_buchung_params = susaEinerBuchungParams;

            if (susa_einer_buchung_params == null)
            {
                susa_einer_buchung_params = new SusaEinerBuchungParams();
            }

            this.stapelidentifikator = susa_einer_buchung_params.stapelidentifikator;
            this.belegidentifikator = susa_einer_buchung_params.belegidentifikator;
        }

        /// <summary>
        /// The int arguments convert implicitly to int?, so objects built here never hold null
        /// identifiers.
        /// </summary>
        public SusaEinerBuchungParams(Int32 stapelidentifikator, Int32 belegidentifikator)
        {
            this.stapelidentifikator = stapelidentifikator;
            this.belegidentifikator = belegidentifikator;
        }

        /// <summary>
        /// An argument of another type becomes null through as, and since this is never null the
        /// operator then returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (this == obj as SusaEinerBuchungParams);
        }

        public bool Equals(SusaEinerBuchungParams susaEinerBuchungParams)
        {
            return (this == susaEinerBuchungParams);
        }

        /// <summary>
        /// The same reference, including both being null, counts as equal, and exactly one null
        /// counts as unequal. Otherwise both nullable fields must match, with null equal to null.
        /// Example: (batch 5, receipt 7) equals (5, 7) but not (5, null).
        /// </summary>
        public static bool operator ==(SusaEinerBuchungParams params1, SusaEinerBuchungParams params2)
        {
            // ReferenceEquals and the object casts below compare without calling this operator
            // again, which would recurse without end.
            if (Object.ReferenceEquals(params1, params2))
            {
                return true;
            }

            if (((object)params1 == null) || ((object)params2 == null))
            {
                return false;
            }

            return ((params1.belegidentifikator == params2.belegidentifikator) &&
                (params1.stapelidentifikator == params2.stapelidentifikator));
        }

        public static bool operator !=(SusaEinerBuchungParams params1, SusaEinerBuchungParams params2)
        {
            return !(params1 == params2);
        }

        public override int GetHashCode()
        {
            return unchecked((stapelidentifikator.GetHashCode() * 397) ^ belegidentifikator.GetHashCode());
        }

        #region ICloneable Member

        /// <summary>
        /// Returns a new object with the same two identifiers, which is equal to the original under
        /// ==.
        /// </summary>
        public object Clone()
        {
            object obj;
            lock (lockObject)
            {
                obj = this.MemberwiseClone();
            }
            return obj;
        }

        #endregion
    }
}
