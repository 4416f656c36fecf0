/*
 * Reason entity for stock adjustments: id, name, optional store key, nullable Deleted and
 * ModuleFlag values, plus navigation to its store and its adjustments.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class StockAdjustmentReason
    {
        public StockAdjustmentReason()
        {
            // Starts empty, so adjustments can be added without a null check.
            this.StockAdjustments = new HashSet<StockAdjustment>();
        }
        public int StockAdjustmentReasonId { get; set; }

        public string Name { get; set; }

        public Nullable<long> StoreId { get; set; }

        public Nullable<short> Deleted { get; set; }

        public string ModuleFlag { get; set; }

        public virtual ICollection<StockAdjustment> StockAdjustments { get; set; }
        public virtual Store Store { get; set; }
    }

}
