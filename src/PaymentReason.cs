/*
 * Holds a named reason with an optional store id, a short Deleted flag and a ModuleFlag, the same
 * shape as ListItem.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class PaymentReason
    {
        public PaymentReason()
        {
            // Payments starts as an empty set, so it can be added to at once.
            this.Payments = new HashSet<Payment>();
        }
    
        public int PaymentReasonId { get; set; }
        public string Name { get; set; }
        public Nullable<long> StoreId { get; set; }
        public Nullable<short> Deleted { get; set; }
        public string ModuleFlag { get; set; }
    
        public virtual ICollection<Payment> Payments { get; set; }
        public virtual Store Store { get; set; }
    }
}
