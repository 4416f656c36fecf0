/*
 * Holds the amount one payment mode takes of a bill. SalesForm.NewPayments builds one per sales
 * mode with amount zero, and SaveBill stores only those with a nonzero amount, under the bill's
 * SalesMainId.
 */
using System;

namespace JaltaTec
{
    public class SalesPaymentMode
    {
        public long SalesPaymentModeId { get; set; }
        public long SalesMainId { get; set; }
        public int PaymentModeId { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual PaymentMode PaymentMode { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
