// Stands in for the account selection of the product's parameter classes (AccountInfo, outside the repository): the
// account ranges asked for.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AccountInfo
    {
        public AccountRanges Ranges { get; } = new AccountRanges();
    }
}
