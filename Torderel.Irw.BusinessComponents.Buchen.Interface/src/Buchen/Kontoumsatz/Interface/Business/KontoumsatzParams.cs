/*
 * Selects bank account transactions by account number, date period and list type. The first two
 * constructors span every representable date, from DateTime.MinValue to DateTime.MaxValue. The
 * third takes the period as given.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.Business
{
    using Torderel.Irw.SystemComponents.Data.Interface;
    using System;

    public class KontoumsatzParams
    {
        private int bankAccount;
        private DateTime dateFrom;
        private DateTime dateTo;

        public KontoumsatzParams()
        {
            this.dateFrom = DateTime.MinValue;
            this.dateTo = DateTime.MaxValue;
        }

        public KontoumsatzParams(int bankAccount)
        {
            this.bankAccount = bankAccount;
            this.dateFrom = DateTime.MinValue;
            this.dateTo = DateTime.MaxValue;
        }

        /// <summary>
        /// periodFrom and periodTo are stored unchanged, with no check that the period runs
        /// forward, so a start after the end is kept.
        /// </summary>
        public KontoumsatzParams(int bankAccount, DateTime periodFrom, DateTime periodTo)
        {
            this.bankAccount = bankAccount;
            this.dateFrom = periodFrom;
            this.dateTo = periodTo;
        }

        public int BankAccount
        {
            get {
                return this.bankAccount;
            }
            set {
                this.bankAccount = value;
            }
        }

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

        /// <summary>
        /// No constructor sets ListType, so it starts at its type's default value.
        /// </summary>
        public ListType ListType { get; set; }
    }
}
