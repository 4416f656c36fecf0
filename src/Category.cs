/*
 * A product category of a store, with its status, its products and its sub-categories. The
 * constructor starts both collections empty, so adding to them on a new category needs no null
 * check.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class Category
    {
        public Category()
        {
            this.Products = new HashSet<Product>();
            this.SubCategories = new HashSet<SubCategory>();
        }

        public int CategoryId { get; set; }
        public string Name { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual ICollection<Product> Products { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
        public virtual ICollection<SubCategory> SubCategories { get; set; }
    }
}
