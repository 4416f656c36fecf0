/*
 * Flat row for a purchase tax report, one line per item with code, category, quantity, rate and
 * amount, the tax split, net figures, and the goods receipt and supplier bill it belongs to.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportPurchaseTax
    {
        public long ReportPurchaseTaxId { get; set; }
        public string Code { get; set; }
        public string CategoryName { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> Rate { get; set; }
        public Nullable<decimal> Amount { get; set; }
        /// <summary>
        /// CGST, SGST and IGST each have a percent field and a separate amount field; nothing here
        /// computes one from the other, and all may be null.
        /// </summary>
        public Nullable<decimal> CGSTPercent { get; set; }
        public Nullable<decimal> SGSTPercent { get; set; }
        public Nullable<decimal> IGSTPercent { get; set; }
        public Nullable<decimal> CGSTAmount { get; set; }
        public Nullable<decimal> SGSTAmount { get; set; }
        public Nullable<decimal> IGSTAmount { get; set; }
        public Nullable<decimal> NetRate { get; set; }
        public Nullable<decimal> NetAmount { get; set; }
        public Nullable<System.DateTime> GRNDate { get; set; }
        public Nullable<long> GRNNo { get; set; }
        public string SupplierBillNumber { get; set; }
        public string SupplierName { get; set; }
    }
}
