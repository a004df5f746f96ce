/*
 * Parameter object for the learned-booking service, carrying an optional bank account and an
 * in/out marker.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface
{
    public class LerndateiParams : ServiceParametersBase
    {
        private int? bankAccount;
        private string einaus;


        /// <summary>
        /// Leaves BankAccount and EinAus null; the int constructor sets only the bank account.
        /// </summary>
        public LerndateiParams()
        {
        }

        public LerndateiParams(int bankAccount)
        {
            this.bankAccount = bankAccount;
        }

        public int? BankAccount
        {
            get { return this.bankAccount; }
            set { this.bankAccount = value; }
        }

        public string EinAus
        {
            get { return this.einaus; }
            set { this.einaus = value; }
        }
    }
}
