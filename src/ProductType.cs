/*
 * Holds one product type record: its name, owning store and status, plus the products that belong
 * to it.
 */
namespace JaltaTec
{
    using System.Collections.Generic;
    
    public partial class ProductType
    {
        public ProductType()
        {
            // Starting with an empty set means Products is not null on a new instance, so callers
            // can add products right away.
            this.Products = new HashSet<Product>();
        }
    
        public int ProductTypeId { get; set; }
        public string Name { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
    
        public virtual ICollection<Product> Products { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
