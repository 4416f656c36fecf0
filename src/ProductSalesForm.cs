/*
 * Lists one product's sales lines between two dates, oldest first, with totals of quantity and
 * amount; the base InquiryForm supplies the inputs, grid and total line.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The sales of the product of the code entered, between two dates.
    /// </summary>
    public partial class ProductSalesForm : InquiryForm
    {
        public ProductSalesForm()
        {
            Name = "ProductSalesForm";
            Text = "Product Sales";
            SetSelection(product: true, from: true, to: true);
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            long productid = SelectedProductId;
            DateTime fromdate = FromDate;
            // FromDate is inclusive and the upper bound is compared with <, so ToDateNext is
            // exclusive.
            DateTime todate = ToDateNext;
            var rows = (from t in db.SalesTransactions
                        join m in db.SalesMains on t.SalesMainId equals m.SalesMainId
                        where t.ProductId == productid && m.CreatedDate >= fromdate && m.CreatedDate < todate
                        orderby m.CreatedDate, m.SalesMainId
                        select new { m.SalesMainId, SalesDate = m.CreatedDate, t.Quantity, t.SellingPrice, t.DiscountAmount, t.Amount, m.CreatedBy }).ToList();
            FillGrid(rows);
            // Null quantities and amounts are counted as 0 in the totals.
            SetTotal(string.Format("Quantity : {0:#,##0.00}    Amount : {1:#,##0.00}", rows.Sum(t => t.Quantity ?? 0), rows.Sum(t => t.Amount ?? 0)));
        }
    }
}
