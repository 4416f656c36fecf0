using System;

namespace JaltaTec
{
    /// <summary>
    /// A row of the GetGoodsReturned stored procedure: a supplier's goods return and its amount.
    /// </summary>
    public class GetGoodsReturned_Result
    {
        public long GoodsReturnMainId { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
    }
}
