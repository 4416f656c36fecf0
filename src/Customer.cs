/*
 * A customer of a store: a name, a mobile number, a points balance that may be null, and a status.
 */
using System;

namespace JaltaTec
{
    public class Customer
    {
        public long CustomerId { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public Nullable<decimal> Points { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
