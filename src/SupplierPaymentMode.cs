/*
 * Entity tying a payment mode, name and amount to one goods receipt, with optional cheque details,
 * an optional account, a status, a store and audit stamps.
 */
using System;

namespace JaltaTec
{
    public class SupplierPaymentMode
    {
        public long SupplierPaymentModeId { get; set; }
        public int PaymentModeId { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string Description { get; set; }
        public string ChequeNo { get; set; }
        /// <summary>
        /// Nullable like ChequeNo, so payments without a cheque leave both empty.
        /// </summary>
        public Nullable<DateTime> ChequeDate { get; set; }
        /// <summary>
        /// Nullable, unlike GoodsReceiptMainId, so a row may lack an account but always carries a
        /// goods receipt key.
        /// </summary>
        public Nullable<long> AccountId { get; set; }
        public long GoodsReceiptMainId { get; set; }
        public int StatusId { get; set; }
        public long StoreId { get; set; }       
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual Account Account { get; set; }
        public virtual GoodsReceiptMain GoodsReceiptMain { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }

}
