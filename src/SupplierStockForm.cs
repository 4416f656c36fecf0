/*
 * Values the current stock of every product that appears on any goods receipt from the chosen
 * supplier, at cost and at selling price. Each product gives one row, ordered by name, and the
 * total line sums stock, cost value and selling value.
 */
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The stock of the products received from the chosen supplier, at cost and at selling price.
    /// </summary>
    public partial class SupplierStockForm : InquiryForm
    {
        public SupplierStockForm()
        {
            Name = "SupplierStockForm";
            Text = "Supplier Stock";
            SetSelection(supplier: true);
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            long supplierid = SelectedSupplierId;
            // This query is left unexecuted and used inside the next query as a Contains filter.
            // Each product therefore appears once, however many receipts list it.
            IQueryable<long> productids = from t in db.GoodsReceiptTransactions
                                          join m in db.GoodsReceiptMains on t.GoodsReceiptMainId equals m.GoodsReceiptMainId
                                          where m.SuplierId == supplierid
                                          select t.ProductId;
            // For example, stock 10 with cost 4 and selling price 6 gives CostValue 40,
            // SellingValue 60 and Profit 20.
            var rows = db.Products.Where(p => productids.Contains(p.ProductId)).OrderBy(p => p.Name)
                .Select(p => new ReportStockValue { ReportId = p.ProductId, Name = p.Name, Stock = p.CurrentStock, CostValue = p.CurrentStock * p.CostPrice, SellingValue = p.CurrentStock * p.SellingPrice, Profit = p.CurrentStock * (p.SellingPrice - p.CostPrice) })
                .ToList();
            FillGrid(rows, "Name", "Stock", "CostValue", "SellingValue", "Profit");
            // Null values count as 0 in the totals. Profit is shown per row but not totalled.
            SetTotal(string.Format("Stock : {0:#,##0.00}    Cost Value : {1:#,##0.00}    Selling Value : {2:#,##0.00}", rows.Sum(t => t.Stock ?? 0), rows.Sum(t => t.CostValue ?? 0), rows.Sum(t => t.SellingValue ?? 0)));
        }
    }
}
