/*
 * Flat row for a counter-wise sales report: sales amount by counter and payment mode, with the
 * counter id required and the amount nullable.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportSalesReportCounterwise
    {
        public long SalesReportCounterwiseId { get; set; }
        public int CounterId { get; set; }
        public string Name { get; set; }
        public string CreatedBy { get; set; }
        public string CounterName { get; set; }
        public string PaymentModeName { get; set; }
        public Nullable<decimal> SalesAmount { get; set; }
    }
}
