/*
 * Holds a sales counter: its name, an optional opening balance, its store and its status, with
 * navigation properties to both.
 */
using System;

namespace JaltaTec
{
    public class SalesCounter
    {
        public int CounterId { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> OpeningBalance { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
