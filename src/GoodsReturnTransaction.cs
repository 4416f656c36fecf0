/*
 * Holds one line of a goods return: the product, quantity, rate and amount, and its batch and
 * expiry. GoodsReturnMainId ties it to its header.
 */
using System;

namespace JaltaTec
{
    public class GoodsReturnTransaction
    {
        /// <summary>
        /// Taken from the GoodsReturnTransactionId sequence before the row is added.
        /// </summary>
        public long GoodsReturnTransactionId { get; set; }
        /// <summary>
        /// Key of the owning GoodsReturnMain; there is no navigation property to the header here.
        /// </summary>
        public long GoodsReturnMainId { get; set; }
        public long ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> Rate { get; set; }
        public Nullable<decimal> Amount { get; set; }
        /// <summary>
        /// Held as text.
        /// </summary>
        public string ExpiryDate { get; set; }
        public string BatchNo { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual Product Product { get; set; }
        public virtual Status Status { get; set; }
    }
}
