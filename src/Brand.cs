/*
 * A brand with its status and the products of that brand. The constructor gives a new brand an
 * empty Products set instead of null.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class Brand
    {
        public Brand()
        {
            this.Products = new HashSet<Product>();
        }

        public long BrandId { get; set; }
        public string Name { get; set; }
        public int StatusId { get; set; }

        public virtual Status Status { get; set; }
        public virtual ICollection<Product> Products { get; set; }
    }
}
