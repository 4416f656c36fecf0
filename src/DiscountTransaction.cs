/*
 * One product's rule inside a DiscountMain: a percent or flat amount off, a bill amount range, buy
 * and free quantities, or a price when a quantity is reached, with status and audit fields.
 */
using System;

namespace JaltaTec
{
    public class DiscountTransaction
    {
        /// <summary>
        /// Taken from the DiscountTransactionId sequence before the row is added.
        /// </summary>
        public long DiscountTransactionId { get; set; }
        public long DiscountMainId { get; set; }
        public long ProductId { get; set; }
        /// <summary>
        /// Code and Name are held on the rule row next to ProductId, so a rule can be listed
        /// without loading its Product.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> DiscountPercent { get; set; }
        /// <summary>
        /// Either end of the bill amount range may be null.
        /// </summary>
        public Nullable<decimal> BillAmountFrom { get; set; }
        public Nullable<decimal> BillAmountTo { get; set; }
        public Nullable<decimal> BuyQuantity { get; set; }
        public Nullable<decimal> FreeQuantity { get; set; }
        public Nullable<decimal> DiscountAmount { get; set; }
        public Nullable<decimal> PriceWhenQuantity { get; set; }
        public string DiscountDetails { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual DiscountMain DiscountMain { get; set; }
        public virtual Product Product { get; set; }
        public virtual Status Status { get; set; }
    }
}
