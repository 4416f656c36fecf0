/*
 * Records one stock change for a product, with a quantity, a free-text note, a type string and
 * optional store and reason links.
 */
namespace JaltaTec
{
    using System;
    
    public partial class StockAdjustment
    {
        public long StockAdjustmentId { get; set; }
        public long ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Quantity is nullable and has no sign or range check, and StockAdjustmentType is an
        /// unchecked string; how the two combine is left to callers.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
        public string Note { get; set; }
        public string StockAdjustmentType { get; set; }
        public int StatusId { get; set; }
        public Nullable<long> StoreId { get; set; }
        public Nullable<int> StockAdjustmentReasonId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual Product Product { get; set; }
        public virtual Status Status { get; set; }
        public virtual StockAdjustmentReason StockAdjustmentReason { get; set; }
        public virtual Store Store { get; set; }
    }
}
