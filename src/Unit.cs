/*
 * Entity for a unit of measure, tied to a store and a status. It keeps the products that use it,
 * and a new Unit starts with an empty Products set rather than null.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class Unit
    {
        public Unit()
        {
            this.Products = new HashSet<Product>();
        }

        public int UnitId { get; set; }
        public string Name { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual ICollection<Product> Products { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
