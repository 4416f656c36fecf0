/*
 * Holds a named item with an optional store id, a Deleted flag stored as a short, and a ModuleFlag
 * string.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public  class ListItem
    {
        public ListItem()
        {
            // GoodsReturnMains starts as an empty set, so a new instance can be added to without a
            // null check.
            this.GoodsReturnMains = new HashSet<GoodsReturnMain>();
        }
    
        public int ListItemId { get; set; }
        public string Name { get; set; }
        public Nullable<long> StoreId { get; set; }
        public Nullable<short> Deleted { get; set; }
        public string ModuleFlag { get; set; }
    
        public virtual ICollection<GoodsReturnMain> GoodsReturnMains { get; set; }
        public virtual Store Store { get; set; }
    }
}
