/*
 * Flat row for a low-stock report: a product's code and name, current stock, reorder quantity, a
 * Low figure, the previous order quantity, and supplier name and contacts as plain text.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportLowStock
    {
        public long ReportLowStockId { get; set; }
        public long productid { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public Nullable<decimal> currentstock { get; set; }
        public Nullable<decimal> ReOrderQuantity { get; set; }
        public Nullable<decimal> Low { get; set; }
        public Nullable<decimal> PreviousOrderQuantity { get; set; }
        public string Supplier { get; set; }
        public string SupplierContacts { get; set; }
    }
}
