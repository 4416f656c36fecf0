/*
 * Holds one saved bill's header; its SalesTransactions are the lines. SalesForm.SaveBill fills and
 * saves it, then gives the generated SalesMainId to the payments.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class SalesMain
    {
        public SalesMain()
        {
            this.SalesTransactions = new HashSet<SalesTransaction>();
        }

        public long SalesMainId { get; set; }
        public Nullable<int> CounterId { get; set; }
        /// <summary>
        /// SaveBill sets the mode of the payment with the largest absolute amount, and null when
        /// there are no payments.
        /// </summary>
        public Nullable<int> PaymentModeId { get; set; }
        public Nullable<long> CustomerId { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual PaymentMode PaymentMode { get; set; }
        public virtual ICollection<SalesTransaction> SalesTransactions { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
