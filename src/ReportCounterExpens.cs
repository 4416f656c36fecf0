/*
 * Flat row for a counter expense report: source and target account names, an optional amount, a
 * payment-or-receipt label, a note and a name.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportCounterExpens
    {
        public long CounterExpenses { get; set; }
        public string FromAccountName { get; set; }
        public string ToAccountName { get; set; }
        public Nullable<decimal> amount { get; set; }
        public string PaymentOrReceipt { get; set; }
        public string note { get; set; }
        public string name { get; set; }
    }
}
