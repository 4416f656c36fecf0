/*
 * An account type of a store, with its status and the accounts of that type. The constructor
 * starts Accounts empty, so a new type's collection is not null.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class AccountType
    {
        public AccountType()
        {
            this.Accounts = new HashSet<Account>();
        }

        public int AccountTypeId { get; set; }
        public string Name { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual ICollection<Account> Accounts { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
