/*
 * A named discount or offer with an optional date window, owned by a store, whose per-product
 * rules are its DiscountTransactions; DiscountSearchForm lists these newest id first.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class DiscountMain
    {
        public DiscountMain()
        {
            // An empty set from the start, so rules can be added to a new offer without a null
            // check.
            this.DiscountTransactions = new HashSet<DiscountTransaction>();
        }

        /// <summary>
        /// Taken from the DiscountMainId sequence before the row is added.
        /// </summary>
        public long DiscountMainId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both dates are nullable, so an offer may have no start or no end date.
        /// </summary>
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual ICollection<DiscountTransaction> DiscountTransactions { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
