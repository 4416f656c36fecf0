/*
 * Holds one product line of a sale as plain data. Keys tie it to a SalesMain, a Product, a Status
 * and an optional Store. Quantities, prices, percentages and amounts are stored as given, with no
 * logic relating them.
 */
namespace JaltaTec
{
    using System;
    
    public partial class SalesTransaction
    {
        public long SalesTransactionId { get; set; }
        public long SalesMainId { get; set; }
        public Nullable<long> BilNumber { get; set; }
        public long ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Quantity, FreeQuantity and ReturnedQuantity are nullable, so lifted arithmetic over them
        /// yields null whenever any operand is null; for example 5 + null is null, not 5.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> FreeQuantity { get; set; }
        public Nullable<decimal> ReturnedQuantity { get; set; }
        public Nullable<decimal> CostPrice { get; set; }
        public Nullable<decimal> SellingPrice { get; set; }
        public Nullable<decimal> TaxPercent { get; set; }
        public Nullable<decimal> DiscountPercent { get; set; }
        public Nullable<decimal> TaxAmount { get; set; }
        public Nullable<decimal> DiscountAmount { get; set; }
        /// <summary>
        /// TaxDetails and DiscountDetails are free strings beside the numeric tax and discount
        /// fields, and nothing here keeps them in step.
        /// </summary>
        public string TaxDetails { get; set; }
        public string DiscountDetails { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<decimal> MRP { get; set; }
        public int StatusId { get; set; }
        public Nullable<long> StoreId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        /// <summary>
        /// Derived classes can override these virtual references; each stays null until assigned,
        /// whatever the matching Id holds.
        /// </summary>
        public virtual Product Product { get; set; }
        public virtual SalesMain SalesMain { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
