/*
 * A city, with an optional state, its status, and the goods receipts, goods returns, purchases and
 * suppliers that refer to it. Receipt and purchase headers refer to a city twice, so each has two
 * collections here. Each collection is tied to its foreign key in
 * DataBaseEntities.OnModelCreating.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class City
    {
        /// <summary>
        /// GoodsReceiptMains and PurchaseMains hold the headers whose SuplierCityId is this city,
        /// the "1" collections those whose ShipToCityId is.
        /// </summary>
        public City()
        {
            this.GoodsReceiptMains = new HashSet<GoodsReceiptMain>();
            this.GoodsReceiptMains1 = new HashSet<GoodsReceiptMain>();
            this.GoodsReturnMains = new HashSet<GoodsReturnMain>();
            this.PurchaseMains = new HashSet<PurchaseMain>();
            this.PurchaseMains1 = new HashSet<PurchaseMain>();
            this.Suppliers = new HashSet<Supplier>();
        }

        public int CityId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// StateId may be null, so a city can exist without a state. CityForm lists such cities
        /// through a left join.
        /// </summary>
        public Nullable<int> StateId { get; set; }
        public int StatusId { get; set; }

        public virtual ICollection<GoodsReceiptMain> GoodsReceiptMains { get; set; }
        public virtual ICollection<GoodsReceiptMain> GoodsReceiptMains1 { get; set; }
        /// <summary>
        /// Goods returns have a single collection, because only their SuplierCityId is mapped to
        /// City.
        /// </summary>
        public virtual ICollection<GoodsReturnMain> GoodsReturnMains { get; set; }
        public virtual ICollection<PurchaseMain> PurchaseMains { get; set; }
        public virtual ICollection<PurchaseMain> PurchaseMains1 { get; set; }
        public virtual Status Status { get; set; }
        public virtual ICollection<Supplier> Suppliers { get; set; }
    }
}
