/*
 * Lists the goods receipt lines of one product, newest first, with a quantity and amount total.
 * The base InquiryForm supplies the product selection, grid and total line. When a product id is
 * passed in, loading fills its code and runs Show at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The goods receipts of one product. The MDI opens it maximized (maximize = 1); the Product
    /// screen opens it as a dialog (maximize = 0) for its productid, shown at once.
    /// </summary>
    public partial class ProductReceiptssForm : InquiryForm
    {
        public int maximize;
        public long productid;

        public ProductReceiptssForm()
        {
            Name = "ProductReceiptssForm";
            Text = "Product Receipts";
            SetSelection(product: true);
        }

        protected override void formLoadSettings()
        {
            base.formLoadSettings();
            // Only maximize 0 forces a normal window; any other value keeps what the base set.
            if (maximize == 0)
                this.WindowState = FormWindowState.Normal;
            // The code is looked up so the product box shows it; if no product matches, the box is
            // left empty. PerformClick runs the same path as the user pressing Show.
            if (productid > 0)
            {
                using (DataBaseEntities db = new DataBaseEntities())
                {
                    ProductCodeMetroTextBox.Text = db.Products.Where(t => t.ProductId == productid).Select(t => t.Code).FirstOrDefault();
                }
                btnShow.PerformClick();
            }
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            long id = SelectedProductId;
            var rows = (from t in db.GoodsReceiptTransactions
                        join m in db.GoodsReceiptMains on t.GoodsReceiptMainId equals m.GoodsReceiptMainId
                        where t.ProductId == id
                        orderby m.CreatedDate descending, m.GoodsReceiptMainId descending
                        select new { m.GoodsReceiptMainId, ReceiptDate = m.CreatedDate, Supplier = m.SuplierName, m.SupplierBillNumber, t.Quantity, t.FreeQuantity, t.NetRate, t.NetAmount }).ToList();
            FillGrid(rows);
            // Null quantities and amounts count as 0; a total of 1234.5 shows as "1,234.50".
            SetTotal(string.Format("Quantity : {0:#,##0.00}    Amount : {1:#,##0.00}", rows.Sum(t => t.Quantity ?? 0), rows.Sum(t => t.NetAmount ?? 0)));
        }
    }
}
