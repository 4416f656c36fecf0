/*
 * Sums quantity and amount of sale lines per employee over a date range, matching each bill's
 * creator to an employee's user name, and shows a total line.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The quantity and amount sold by each employee (the user who made the bill) between two dates.
    /// </summary>
    public partial class EmployeeSalesForm : InquiryForm
    {
        public EmployeeSalesForm()
        {
            Name = "EmployeeSalesForm";
            Text = "Employee Sales";
            SetSelection(from: true, to: true);
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            DateTime fromdate = FromDate;
            // The range is half-open: only bills on or after fromdate and before todate count.
            DateTime todate = ToDateNext;
            // The inner joins drop bills whose CreatedBy matches no employee, and grouping by Name
            // merges employees who share a name; lines of quantity 2 and 3 worth 100 and 50 make
            // one row of 5 and 150.
            var rows = (from t in db.SalesTransactions
                        join m in db.SalesMains on t.SalesMainId equals m.SalesMainId
                        join e in db.Employees on m.CreatedBy equals e.UserName
                        where m.CreatedDate >= fromdate && m.CreatedDate < todate
                        group t by e.Name into g
                        orderby g.Key
                        select new ReportSale { Name = g.Key, Quantity = g.Sum(x => x.Quantity), SalesAmount = g.Sum(x => x.Amount) }).ToList();
            FillGrid(rows, "Name", "Quantity", "SalesAmount");
            ListMetroGrid.Columns["Name"].HeaderText = "Employee";
            // A null sum counts as 0; 1234.5 shows as 1,234.50.
            SetTotal(string.Format("Quantity : {0:#,##0.00}    Amount : {1:#,##0.00}", rows.Sum(t => t.Quantity ?? 0), rows.Sum(t => t.SalesAmount ?? 0)));
        }
    }
}
