using System;

namespace JaltaTec
{
    public class GoodsReturnMain
    {
        /// <summary>
        /// Taken from the GoodsReturnMainId sequence before the row is added.
        /// </summary>
        public long GoodsReturnMainId { get; set; }
        public Nullable<long> PurchaseMainId { get; set; }
        public string Description { get; set; }
        public Nullable<int> ReturnReasonId { get; set; }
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
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        public Nullable<int> ReturnStatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        /// <summary>
        /// The supplier's city (SuplierCityId).
        /// </summary>
        public virtual City City { get; set; }
        /// <summary>
        /// The return reason (ReturnReasonId).
        /// </summary>
        public virtual ListItem ListItem { get; set; }
        /// <summary>
        /// Status is the document status (StatusId), Status1 the return status (ReturnStatusId).
        /// </summary>
        public virtual Status Status { get; set; }
        public virtual Status Status1 { get; set; }
        public virtual Store Store { get; set; }
        public virtual Supplier Supplier { get; set; }
    }
}
