/*
 * Totals sales between the chosen from and to dates, grouped by the user who created each bill and
 * the counter it was made at. It uses InquiryForm's date selection, grid and total line.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The amount each cashier (the user who made the bill) took at each counter between two dates.
    /// </summary>
    public partial class CashierSalesForm : InquiryForm
    {
        public CashierSalesForm()
        {
            Name = "CashierSalesForm";
            Text = "Cashier Sales";
            SetSelection(from: true, to: true);
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            DateTime fromdate = FromDate;
            // The range is FromDate inclusive up to ToDateNext exclusive, compared against each
            // bill's CreatedDate.
            DateTime todate = ToDateNext;
            // Payment-mode rows are summed, so a bill paid in two modes adds both amounts. The
            // inner join on counter drops bills whose CounterId is null or matches no counter.
            var rows = (from a in db.SalesPaymentModes
                        join m in db.SalesMains on a.SalesMainId equals m.SalesMainId
                        join c in db.SalesCounters on m.CounterId equals (int?)c.CounterId
                        where m.CreatedDate >= fromdate && m.CreatedDate < todate
                        group a by new { m.CreatedBy, c.CounterId, c.Name } into g
                        orderby g.Key.CreatedBy, g.Key.Name
                        select new ReportSale { Name = g.Key.CreatedBy, CounterId = g.Key.CounterId, SalesCounterName = g.Key.Name, SalesAmount = g.Sum(x => x.Amount) }).ToList();
            FillGrid(rows, "Name", "SalesCounterName", "SalesAmount");
            ListMetroGrid.Columns["Name"].HeaderText = "Cashier";
            // Null group sums count as 0. The total shows thousands separators and two decimals,
            // so 12345.5 appears as "12,345.50".
            SetTotal(string.Format("Amount : {0:#,##0.00}", rows.Sum(t => t.SalesAmount ?? 0)));
        }
    }
}
