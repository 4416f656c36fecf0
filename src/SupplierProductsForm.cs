/*
 * Lists the products on the goods receipts of the supplier chosen through the inherited selection.
 * There is one row per product, ordered by name, giving its current stock, the total quantity
 * received and the latest receipt's creation date. The base class supplies the context to
 * ShowRows, and the total line shows the product count.
 */
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The products received from the chosen supplier.
    /// </summary>
    public partial class SupplierProductsForm : InquiryForm
    {
        public SupplierProductsForm()
        {
            Name = "SupplierProductsForm";
            Text = "Supplier Products";
            SetSelection(supplier: true);
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            // The id is read once into a local, which the query then uses as a plain value.
            long supplierid = SelectedSupplierId;
            var rows = (from t in db.GoodsReceiptTransactions
                        join m in db.GoodsReceiptMains on t.GoodsReceiptMainId equals m.GoodsReceiptMainId
                        join p in db.Products on t.ProductId equals p.ProductId
                        where m.SuplierId == supplierid
                        group new { t, m } by new { p.Code, p.Name, p.CurrentStock } into g
                        orderby g.Key.Name
                        select new { g.Key.Code, g.Key.Name, g.Key.CurrentStock, ReceivedQuantity = g.Sum(x => x.t.Quantity), LastReceived = g.Max(x => x.m.CreatedDate) }).ToList();
            FillGrid(rows);
            SetTotal(string.Format("Products : {0}", rows.Count));
        }
    }
}
