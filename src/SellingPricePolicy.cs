/*
 * Pairs a profit percent range with a discount percent, under a required StoreId and StatusId.
 */
namespace JaltaTec
{
    using System;
    
    public partial class SellingPricePolicy
    {
        public long SellingPricePolicyId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both range bounds are nullable, and nothing here checks that From does not exceed To.
        /// </summary>
        public Nullable<decimal> ProfitPercentFrom { get; set; }
        public Nullable<decimal> ProfitPercentTo { get; set; }
        public Nullable<decimal> DiscountPercent { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
    
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
