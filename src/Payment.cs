/*
 * Holds one payment: an amount and note, source and target account ids with their type and name
 * strings, optional mode and reason ids, a reference document number, store and status ids, and
 * audit fields. Virtual navigation properties cover the mode, reason, status and store.
 */
using System;

namespace JaltaTec
{
    public class Payment
    {
        public long PaymentId { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<long> ToAccountId { get; set; }
        public Nullable<long> FromAccountId { get; set; }
        public string FromAccountType { get; set; }
        public string ToAccountType { get; set; }
        public Nullable<int> PaymentModeId { get; set; }
        public Nullable<int> PaymentReasonId { get; set; }
        public string FromAccountName { get; set; }
        public string ToAccountName { get; set; }
        /// <summary>
        /// TransactionDate is a string, unlike the DateTime audit fields, so its format depends
        /// entirely on the code that fills it.
        /// </summary>
        public string TransactionDate { get; set; }
        public string RefDocNumber { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual PaymentMode PaymentMode { get; set; }
        public virtual PaymentReason PaymentReason { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
