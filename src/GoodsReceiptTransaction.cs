/*
 * Holds one line of a goods receipt: the product and its batch and expiry, bought and free
 * quantities, rate and amount, price figures, tax and discount figures with tax split into CGST,
 * SGST and IGST, and the net rate and amount. GoodsReceiptMainId ties it to its header, and
 * StatusId to a Status row.
 */
using System;

namespace JaltaTec
{
    public class GoodsReceiptTransaction
    {
        /// <summary>
        /// Taken from the GoodsReceiptTransactionId sequence before the row is added.
        /// </summary>
        public long GoodsReceiptTransactionId { get; set; }
        /// <summary>
        /// Key of the owning GoodsReceiptMain; there is no navigation property to the header here.
        /// </summary>
        public long GoodsReceiptMainId { get; set; }
        public long ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// Held as text, like the header's SupplierBillDate.
        /// </summary>
        public string ExpiryDate { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        /// <summary>
        /// Kept apart from Quantity.
        /// </summary>
        public Nullable<decimal> FreeQuantity { get; set; }
        public Nullable<decimal> UnitsPerQuantity { get; set; }
        public Nullable<decimal> Rate { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<decimal> MRP { get; set; }
        public Nullable<decimal> SellingPrice { get; set; }
        public Nullable<decimal> TaxPercent { get; set; }
        public Nullable<decimal> TaxAmount { get; set; }
        public string TaxDetails { get; set; }
        public Nullable<decimal> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountAmount { get; set; }
        /// <summary>
        /// DiscountAmount and DiscountAmont are two separate properties; the header has only
        /// DiscountAmont.
        /// </summary>
        public Nullable<decimal> DiscountAmont { get; set; }
        public string DiscountDetails { get; set; }
        /// <summary>
        /// The CGST, SGST and IGST percents each have a matching amount property below; TaxPercent
        /// and TaxAmount are separate fields.
        /// </summary>
        public Nullable<decimal> CGSTPercent { get; set; }
        public Nullable<decimal> SGSTPercent { get; set; }
        public Nullable<decimal> IGSTPercent { get; set; }
        public Nullable<decimal> CGSTAmount { get; set; }
        public Nullable<decimal> SGSTAmount { get; set; }
        public Nullable<decimal> IGSTAmount { get; set; }
        public Nullable<decimal> NetRate { get; set; }
        public Nullable<decimal> NetAmount { get; set; }
        /// <summary>
        /// Not nullable, so every line needs a status.
        /// </summary>
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual Product Product { get; set; }
        public virtual Status Status { get; set; }
    }
}
