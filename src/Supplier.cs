/*
 * Supplier entity for one store, holding a code, name, address, contact and tax numbers, a status,
 * and created and modified stamps. It links to its city, status and store, and to the goods
 * receipts, goods returns, ledger entries and purchases tied to it. The constructor gives those
 * four collections empty sets, so child records can be added right after construction.
 */
using System;
using System.Collections.Generic;


namespace JaltaTec
{
    public class Supplier
    {
        public Supplier()
        {
            this.GoodsReceiptMains = new HashSet<GoodsReceiptMain>();
            this.GoodsReturnMains = new HashSet<GoodsReturnMain>();
            this.Ledgers = new HashSet<Ledger>();
            this.PurchaseMains = new HashSet<PurchaseMain>();
        }

        public long SuplierId { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// Nullable, unlike StatusId and StoreId, so a supplier may have no city and City then
        /// stays null.
        /// </summary>
        public Nullable<int> CityId { get; set; }
        public string Pincode { get; set; }

        public int StatusId { get; set; }
        public string MobileNo { get; set; }
        public string PhoneNo { get; set; }
        public string FaxNo { get; set; }
        public string ContactPerson { get; set; }
        public string EmailId { get; set; }
        public string WebSite { get; set; }
        public string Note { get; set; }
        public string TINNumber { get; set; }
        public string CSTNumber { get; set; }
        /// <summary>
        /// Long, matching the Store key type.
        /// </summary>
        public long StoreId { get; set; }        
        /// <summary>
        /// Audit stamps are free text and nullable dates; nothing in this class fills them, so
        /// callers must set them.
        /// </summary>
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual City City { get; set; }
        public virtual ICollection<GoodsReceiptMain> GoodsReceiptMains { get; set; }
        public virtual ICollection<GoodsReturnMain> GoodsReturnMains { get; set; }
        public virtual ICollection<Ledger> Ledgers { get; set; }
        public virtual ICollection<PurchaseMain> PurchaseMains { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
