/*
 * Wraps one bank account number, which is 0 until set.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.Business
{
    public class BankParams
    {
        private int bankAccount;

        public int BankAccount
        {
            get {
                return this.bankAccount;
            }
            set {
                this.bankAccount = value;
            }
        }
    }
}
