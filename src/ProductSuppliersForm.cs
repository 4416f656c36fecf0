/*
 * Lists the suppliers a product was received from, with the total quantity received and the latest
 * receipt date per supplier, sorted by name; the base InquiryForm supplies the product box, grid
 * and total line.
 */
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The suppliers the product of the code entered was received from.
    /// </summary>
    public partial class ProductSuppliersForm : InquiryForm
    {
        public ProductSuppliersForm()
        {
            Name = "ProductSuppliersForm";
            Text = "Product Suppliers";
            SetSelection(product: true);
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            long productid = SelectedProductId;
            var rows = (from t in db.GoodsReceiptTransactions
                        join m in db.GoodsReceiptMains on t.GoodsReceiptMainId equals m.GoodsReceiptMainId
                        join s in db.Suppliers on m.SuplierId equals (long?)s.SuplierId
                        where t.ProductId == productid
                        group new { t, m } by new { s.Name, s.ContactPerson, s.MobileNo, s.PhoneNo } into g
                        orderby g.Key.Name
                        select new { Supplier = g.Key.Name, g.Key.ContactPerson, g.Key.MobileNo, g.Key.PhoneNo, ReceivedQuantity = g.Sum(x => x.t.Quantity), LastReceived = g.Max(x => x.m.CreatedDate) }).ToList();
            FillGrid(rows);
            // The total line shows the number of supplier rows.
            SetTotal(string.Format("Suppliers : {0}", rows.Count));
        }
    }
}
