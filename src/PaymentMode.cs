/*
 * Holds a payment mode with a name, description and type, an optional cheque number and date,
 * nullable Sales and GRPayment flags, and store and status ids.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class PaymentMode
    {
        /// <summary>
        /// All three collections start as empty HashSets, so payments, sales mains and sales
        /// payment modes can be added to a new instance without null checks.
        /// </summary>
        public PaymentMode()
        {
            this.Payments = new HashSet<Payment>();
            this.SalesMains = new HashSet<SalesMain>();
            this.SalesPaymentModes = new HashSet<SalesPaymentMode>();
        }
    
        public int PaymentModeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public string ChequeNo { get; set; }
        public Nullable<System.DateTime> ChequeDate { get; set; }
        public Nullable<bool> Sales { get; set; }
        public Nullable<bool> GRPayment { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
    
        public virtual ICollection<Payment> Payments { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
        public virtual ICollection<SalesMain> SalesMains { get; set; }
        public virtual ICollection<SalesPaymentMode> SalesPaymentModes { get; set; }
    }
}
