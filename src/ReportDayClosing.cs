/*
 * Flat row for a day-closing report, giving sales amount and opening cash per counter and payment
 * mode; both amounts may be null.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportDayClosing
    {
        public long ReportDayClosingId { get; set; }
        public long reportid { get; set; }
        public string CounterName { get; set; }
        public string PaymentMode { get; set; }
        public Nullable<decimal> SalesAmount { get; set; }
        public Nullable<decimal> OpeningCash { get; set; }
        public string CreatedBy { get; set; }
    }
}
