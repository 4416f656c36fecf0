using System.Collections.Generic;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// Products whose stock is at or below their reorder level, with the quantity and the supplier
    /// of their last goods receipt.
    /// </summary>
    public partial class LowStockReportForm : InquiryForm
    {
        public LowStockReportForm()
        {
            Name = "LowStockReportForm";
            Text = "Low Stock";
            SetSelection();
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            // Product has one level column, ReOrderQuantity ("ReOrder Level" on the Product screen):
            // it is the low level and the quantity to reorder.
            IQueryable<Product> lowproducts = db.Products.Where(p => p.ReOrderQuantity != null && (p.CurrentStock ?? 0) <= p.ReOrderQuantity);
            List<ReportLowStock> rows = lowproducts
                .OrderBy(p => p.Name)
                .Select(p => new ReportLowStock { productid = p.ProductId, code = p.Code, name = p.Name, currentstock = p.CurrentStock, Low = p.ReOrderQuantity, ReOrderQuantity = p.ReOrderQuantity })
                .ToList();
            var receipts = (from t in db.GoodsReceiptTransactions
                            join m in db.GoodsReceiptMains on t.GoodsReceiptMainId equals m.GoodsReceiptMainId
                            join s in db.Suppliers on m.SuplierId equals (long?)s.SuplierId
                            where lowproducts.Any(p => p.ProductId == t.ProductId)
                            orderby m.GoodsReceiptMainId descending
                            select new { t.ProductId, t.Quantity, s.Name, s.ContactPerson, s.MobileNo, s.PhoneNo }).ToList();
            foreach (ReportLowStock row in rows)
            {
                var last = receipts.FirstOrDefault(t => t.ProductId == row.productid);
                if (last == null)
                    continue;
                row.PreviousOrderQuantity = last.Quantity;
                row.Supplier = last.Name;
                row.SupplierContacts = string.Join(", ", new[] { last.ContactPerson, last.MobileNo, last.PhoneNo }.Where(t => !string.IsNullOrWhiteSpace(t)));
            }
            FillGrid(rows, "code", "name", "currentstock", "ReOrderQuantity", "PreviousOrderQuantity", "Supplier", "SupplierContacts");
            SetTotal(string.Format("Products : {0}", rows.Count));
        }
    }
}
