/*
 * Subcategory entity within one category and one store, with a status key and a Products
 * collection the constructor starts empty.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class SubCategory
    {
        public SubCategory()
        {
            this.Products = new HashSet<Product>();
        }

        public int SubCategoryId { get; set; }

        /// <summary>
        /// Not nullable, so every subcategory carries a category key.
        /// </summary>
        public int CategoryId { get; set; }

        public string Name { get; set; }

        public int StatusId { get; set; }

        public long StoreId { get; set; }

        public virtual Category Category { get; set; }
        public virtual ICollection<Product> Products { get; set; }

        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
