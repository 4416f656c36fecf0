using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// For one day: the sales of each counter per payment mode, with the counter's opening cash.
    /// </summary>
    public partial class DayClosingReportForm : InquiryForm
    {
        public DayClosingReportForm()
        {
            Name = "DayClosingReportForm";
            Text = "Day Closing";
            SetSelection(from: true);
            FromMetroLabel.Text = "Date";
        }

        protected override void ShowRows(DataBaseEntities db)
        {
            DateTime day = FromDate;
            DateTime nextday = ToDateNext;
            var rows = (from a in db.SalesPaymentModes
                        join b in db.SalesMains on a.SalesMainId equals b.SalesMainId
                        join c in db.SalesCounters on b.CounterId equals (int?)c.CounterId
                        where b.CreatedDate >= day && b.CreatedDate < nextday
                        group a by new { c.Name, PaymentMode = a.Name, c.OpeningBalance } into g
                        orderby g.Key.Name, g.Key.PaymentMode
                        select new ReportDayClosing { CounterName = g.Key.Name, PaymentMode = g.Key.PaymentMode, SalesAmount = g.Sum(t => t.Amount), OpeningCash = g.Key.OpeningBalance }).ToList();
            FillGrid(rows, "CounterName", "PaymentMode", "SalesAmount", "OpeningCash");
            // The opening cash is the counter's, shown on each of its rows: it counts once a counter.
            decimal openingcash = rows.GroupBy(t => t.CounterName).Sum(g => g.First().OpeningCash ?? 0);
            SetTotal(string.Format("Sales : {0:#,##0.00}    Opening Cash : {1:#,##0.00}", rows.Sum(t => t.SalesAmount ?? 0), openingcash));
        }
    }
}
