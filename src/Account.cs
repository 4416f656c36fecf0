/*
 * An account of a store: its name plus the ids of its type, status and store. It also has
 * navigation properties to those rows and to the day collections, ledger rows and supplier payment
 * modes that refer to it.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class Account
    {
        /// <summary>
        /// The constructor starts the three collections empty, so code can add to them or count
        /// them on a new account without a null check.
        /// </summary>
        public Account()
        {
            this.DayCollections = new HashSet<DayCollection>();
            this.Ledgers = new HashSet<Ledger>();
            this.SupplierPaymentModes = new HashSet<SupplierPaymentMode>();
        }

        public long AccountId { get; set; }
        public string Name { get; set; }
        public int AccountTypeId { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual AccountType AccountType { get; set; }
        public virtual ICollection<DayCollection> DayCollections { get; set; }
        public virtual ICollection<Ledger> Ledgers { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
        public virtual ICollection<SupplierPaymentMode> SupplierPaymentModes { get; set; }
    }
}
