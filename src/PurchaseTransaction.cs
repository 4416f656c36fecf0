/*
 * Holds one line of a purchase order, linked to its order by PurchaseMainId and to a product by
 * ProductId. PurchaseForm fills Amount as Quantity times Rate. Only lines with the Active status
 * are shown when an order is opened.
 */
using System;

namespace JaltaTec
{
    public class PurchaseTransaction
    {
        public long PurchaseTransactionId { get; set; }
        public long PurchaseMainId { get; set; }
        public long ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> Rate { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual Product Product { get; set; }
        public virtual Status Status { get; set; }
    }
}
