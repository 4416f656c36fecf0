/*
 * Plain record of one named item's stock quantity with its cost value, selling value and profit,
 * all four amounts nullable.
 */
using System;

namespace JaltaTec
{
    public class StockValue
    {
        public long StockValueId { get; set; }       
        public String Name { get; set; }
        public Nullable<decimal> Stock { get; set; }
        public Nullable<decimal> CostValue { get; set; }
        public Nullable<decimal> SellingValue { get; set; }
        public Nullable<decimal> Profit { get; set; }

    }

}
