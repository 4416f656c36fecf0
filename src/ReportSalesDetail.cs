/*
 * Flat row for a detailed sales report; it matches ReportSale but adds a category name and drops
 * the counter fields. Profit and ProfitPercent are stored values, not computed here.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportSalesDetail
    {
        public long ReportId { get; set; }
        public string Name { get; set; }
        public string CategoryName { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> CostValue { get; set; }
        public Nullable<decimal> SalesAmount { get; set; }
        public Nullable<decimal> Profit { get; set; }
        public Nullable<decimal> StockValue { get; set; }
        public Nullable<decimal> PurchaseAmount { get; set; }
        public Nullable<decimal> ProfitPercent { get; set; }
    }
}
