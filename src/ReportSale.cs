/*
 * Flat row for a sales summary report, one name per row with quantity, cost, sales, purchase and
 * stock values, profit and profit percent, optionally tied to a sales counter by id and name.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportSale
    {
        public long ReportId { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> CostValue { get; set; }
        public Nullable<decimal> SalesAmount { get; set; }
        public Nullable<decimal> Profit { get; set; }
        public Nullable<decimal> StockValue { get; set; }
        public Nullable<int> CounterId { get; set; }
        public string SalesCounterName { get; set; }
        public Nullable<decimal> PurchaseAmount { get; set; }
        public Nullable<decimal> ProfitPercent { get; set; }
    }
}
