/*
 * Holds one purchase header: a description, supplier details, a ship-to address, the owning store,
 * a purchase mode, a status and audit stamps. Supplier name, address and contact fields sit beside
 * the optional SuplierId as plain text, so they can be read without following the Supplier link.
 * The class has no behaviour and only carries values between callers.
 */
namespace JaltaTec
{
    using System;
    
    public partial class PurchaseMain
    {
        public long PurchaseMainId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a purchase can carry supplier text without any supplier id.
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
        public string ShipToCompanyName { get; set; }
        public string ShipToAddress1 { get; set; }
        public string ShipToAddress2 { get; set; }
        public Nullable<int> ShipToCityId { get; set; }
        public string ShipToPhoneNumber { get; set; }
        public string ShipToFaxNumber { get; set; }
        public string ShipToMobileNumber { get; set; }
        public string ShipToContactPerson { get; set; }
        public string ShipToPinCode { get; set; }
        public long StoreId { get; set; }
        public Nullable<int> PurchaseMode { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Both audit dates are nullable, so code reading them must handle a missing value.
        /// </summary>
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        /// <summary>
        /// There are two City links because the record has two city ids, supplier and ship-to;
        /// nothing here says which link goes with which id, so check that before relying on City
        /// versus City1.
        /// </summary>
        public virtual City City { get; set; }
        public virtual City City1 { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
        public virtual Supplier Supplier { get; set; }
    }
}
