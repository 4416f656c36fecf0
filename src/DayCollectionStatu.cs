/*
 * A named collection status for day collections, optionally tied to a store, with the collections
 * that point at it.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class DayCollectionStatu
    {
        public DayCollectionStatu()
        {
            // Starts as an empty set, so a new status can take collections at once.
            this.DayCollections = new HashSet<DayCollection>();
        }

        public int DayCollectionStatusId { get; set; }
        public string Name { get; set; }
        public Nullable<long> StoreId { get; set; }
        public Nullable<short> Deleted { get; set; }

        public virtual ICollection<DayCollection> DayCollections { get; set; }
        public virtual Store Store { get; set; }
    }
}
