/*
 * Holds one goods receipt header: supplier and ship-to details stored as text on the row beside
 * their key columns, discount and total figures, store and status keys, audit fields, and
 * navigation properties to the linked city, status, store, supplier and supplier payment mode
 * rows. Receipt lines point back to it through GoodsReceiptTransaction.GoodsReceiptMainId; the
 * header has no collection of them.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class GoodsReceiptMain
    {
        public GoodsReceiptMain()
        {
            // Starts with an empty set, so callers can add payment modes without checking for
            // null; adding the same object twice keeps it once.
            this.SupplierPaymentModes = new HashSet<SupplierPaymentMode>();
        }

        /// <summary>
        /// Taken from the GoodsReceiptMainId sequence before the row is added.
        /// </summary>
        public long GoodsReceiptMainId { get; set; }
        public Nullable<long> PurchaseMainId { get; set; }
        /// <summary>
        /// Spelled Suplier here and in the other supplier properties; GoodsReceiptSearchForm
        /// filters on SuplierName by this name, so a rename must change it there as well.
        /// </summary>
        public Nullable<long> SuplierId { get; set; }
        public string SuplierName { get; set; }
        public string SuplierAddress1 { get; set; }
        public string SuplierAddress2 { get; set; }
        public Nullable<int> SuplierCityId { get; set; }
        public string SuplierPinCode { get; set; }
        public string SuplierFaxNumber { get; set; }
        public string SuplierPhoneNumber { get; set; }
        public string SuplierMobileNumber { get; set; }
        public string SupplierContactPerson { get; set; }
        public string SupplierBillNumber { get; set; }
        /// <summary>
        /// The supplier's bill date, held as text.
        /// </summary>
        public string SupplierBillDate { get; set; }
        public string ShipToCompanyName { get; set; }
        public string ShipToAddress1 { get; set; }
        public string ShipToAddress2 { get; set; }
        public Nullable<int> ShipToCityId { get; set; }
        public string ShipToPinCode { get; set; }
        public string ShipToPhoneNumber { get; set; }
        public string ShipToFaxNumber { get; set; }
        public string ShipToMobileNumber { get; set; }
        public string ShipToContactPerson { get; set; }
        public Nullable<decimal> DiscountPercent { get; set; }
        /// <summary>
        /// Spelled DiscountAmont; the receipt line class has this property alongside a separate
        /// DiscountAmount.
        /// </summary>
        public Nullable<decimal> DiscountAmont { get; set; }
        /// <summary>
        /// Shown in the receipt search list.
        /// </summary>
        public Nullable<decimal> Total { get; set; }
        public long StoreId { get; set; }
        /// <summary>
        /// Not nullable, and the search form inner-joins on it: a receipt whose StatusId matches no
        /// Status row does not appear in search results.
        /// </summary>
        public int StatusId { get; set; }
        /// <summary>
        /// Nullable, unlike StatusId, so a receipt can be saved with no payment status; its row is
        /// Status1.
        /// </summary>
        public Nullable<int> PaymentStatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        /// <summary>
        /// City is the supplier's city (SuplierCityId), City1 the ship-to city (ShipToCityId).
        /// </summary>
        public virtual City City { get; set; }
        public virtual City City1 { get; set; }
        /// <summary>
        /// Status is the document status (StatusId), Status1 the payment status (PaymentStatusId).
        /// </summary>
        public virtual Status Status { get; set; }
        public virtual Status Status1 { get; set; }
        public virtual Store Store { get; set; }
        public virtual Supplier Supplier { get; set; }
        public virtual ICollection<SupplierPaymentMode> SupplierPaymentModes { get; set; }
    }
}
