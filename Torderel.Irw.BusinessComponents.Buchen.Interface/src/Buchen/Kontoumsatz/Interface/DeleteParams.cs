/*
 * Serializable service parameters naming a bank by id and a date range. bankId starts at 0 and
 * both dates at DateTime.MinValue until set.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
    using Torderel.Irw.Kernel;
    using System;

    [Serializable]
    public class DeleteParams : ServiceParametersBase
    {
        private DateTime dateFrom = DateTime.MinValue;
        /// <summary>
        /// Unlike KontoumsatzParams, DateTo also defaults to MinValue, not MaxValue, so an unset
        /// range begins and ends at the same date.
        /// </summary>
        private DateTime dateTo = DateTime.MinValue;
        private int bankId;

        public DateTime DateFrom
        {
            get {
                return this.dateFrom;
            }
            set {
                this.dateFrom = value;
            }
        }

        public DateTime DateTo
        {
            get {
                return this.dateTo;
            }
            set {
                this.dateTo = value;
            }
        }

        public int BankId
        {
            get {
                return this.bankId;
            }
            set {
                this.bankId = value;
            }
        }
    }
}
