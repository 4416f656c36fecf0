/*
 * Flat row for a stock value report: stock, cost value, selling value and profit per name, all
 * nullable.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportStockValue
    {
        public long ReportId { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> Stock { get; set; }
        public Nullable<decimal> CostValue { get; set; }
        public Nullable<decimal> SellingValue { get; set; }
        public Nullable<decimal> Profit { get; set; }
    }
}
