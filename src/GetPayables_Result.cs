using System;

namespace JaltaTec
{
    /// <summary>
    /// A row of the GetPayables stored procedure: a supplier's goods receipt still to be paid.
    /// </summary>
    public class GetPayables_Result
    {
        public long GoodsReceiptMainId { get; set; }
        public string SupplierBillNumber { get; set; }
        public string SupplierBillDate { get; set; }
        public Nullable<decimal> NetAmount { get; set; }
    }
}
