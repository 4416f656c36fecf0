/*
 * Builds a one-day sales report for one sales counter or for all of them and shows it in a local
 * report viewer. On load the form is maximized, the counter combo box is filled with a blank entry
 * followed by each counter from the database, and the date picker is set to now. GenerateReport
 * reads the chosen counter and runs SQL for four things: sales per counter and payment mode,
 * ledger rows of the counter's account, the cash total, and the net ledger total. It also reads
 * the counter's opening balance and binds three tables to SalesReportCounterWise.rdlc. Errors are
 * logged and, except for a thread abort, shown in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JaltaTec
{
    public partial class SalesReportCounterwiseForm : MetroFramework.Forms.MetroForm
    {
        #region Variables
        #endregion
        #region Methods
        private void GenerateReport()
        {
            if (!ValidData())
                return;
            try
            {
                // Both dates come from the one picker, so ReportParameter1 and ReportParameter2
                // show the same day and every query covers that single day.
                DateTime dtFrom = FromDateMetroDateTime.Value;
                DateTime dtTo = FromDateMetroDateTime.Value;
                string strGetQuery = string.Empty;
                string strExpensesGetQuery = string.Empty;

                // This value stays 0 when all counters are reported, and the ledger queries then
                // filter on AccountId 0.
                long CounterAccountId = 0;
                // Index 0 is the blank SalesCounter added in formLoadSettings. The checks below
                // treat it, and index -1, as "all counters". At -1 SelectedItem is null, so a blank
                // counter stands in for it, as at index 0, for the opening balance read below.
                SalesCounter salesCounter = (SalesCounter)comCounter.SelectedItem ?? new SalesCounter();
                string strCounterName = string.Empty;
                if (comCounter.SelectedIndex > 0)
                {
                    // The counter's lowercased name looks up the AccountId of the Account row with
                    // that name. Single quotes are doubled so the name stays one SQL string
                    // literal.
                    strCounterName = salesCounter.Name.ToLower();
                    CounterAccountId = HelperDBAccess.GetDBValueINT64(String.Format("Select AccountId From Account Where Name='{0}'", strCounterName.Replace("'", "''")));
                }
                // Sales are summed per counter and payment mode over positive, non-null amounts.
                // Floor drops the fraction of each sum, so 1234.75 is shown as 1234.
                strGetQuery = string.Format(" Select C.CounterId,c.Name As CounterName,a.Name As PaymentModeName,Floor(Sum(a.Amount)) As SalesAmount  from SalesPaymentMode a JOIN SalesMain b ON a.SalesMainId = b.SalesMainId JOIN SalesCounter c ON b.CounterId = c.CounterId ");
                strGetQuery = string.Format(" {0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997'  AND a.Amount is not null AND a.Amount>0", strGetQuery,
                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                // The counter filter must go after the Where clause and before the Group by that
                // is appended next.
                if (comCounter.SelectedIndex > 0)
                    strGetQuery = string.Format(" {0} AND c.CounterId =  {1} ", strGetQuery, salesCounter.CounterId.ToString());
                strGetQuery = string.Format(" {0}  Group by C.CounterId,c.name,a.Name  Order by C.Name  ", strGetQuery);
                // Lists the ledger rows of the counter account for the day. A Credit row is marked
                // R and any other type P, and both account names come from database functions.
                strExpensesGetQuery = string.Format("Select dbo.GetCounterAccountName(a.DocId,a.LedgerId) FromAccountName,dbo.GetCurrentAccountName(a.DocId,a.LedgerId) ToAccountName,CASE WHEN a.TracsactionType='Credit' THEN 'R' ELSE 'P' END AS PaymentOrReceipt,a.Amount,a.Name,a.Note From Ledger a ");
                strExpensesGetQuery = string.Format(" {0} Where a.AccountId={1} AND a.CreatedDate between '{2} 00:00:00.000' AND '{3} 23:59:59.997' ", strExpensesGetQuery, CounterAccountId.ToString(),
             FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"));

                string strCashAmountGetQuery = string.Empty;
                strCashAmountGetQuery = string.Format(" Select Floor(Sum(a.Amount)) As SalesAmount  from SalesPaymentMode a JOIN SalesMain b ON a.SalesMainId = b.SalesMainId JOIN SalesCounter c ON b.CounterId = c.CounterId ");
                // Upper makes the payment mode match CASH whatever its letter case.
                strCashAmountGetQuery = string.Format(" {0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997'  AND a.Amount is not null AND a.Amount>0 AND Upper(a.Name)='CASH' ", strCashAmountGetQuery,
                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
              FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                if (comCounter.SelectedIndex > 0)
                {
                    CounterAccountId = HelperDBAccess.GetDBValueINT64(String.Format("Select AccountId From Account Where Name='{0}'", strCounterName.Replace("'", "''")));
                    // Narrows the cash total to the chosen counter; with no counter chosen, the
                    // total spans every counter.
                    strCashAmountGetQuery = string.Format(" {0} AND c.CounterId =  {1}", strCashAmountGetQuery, salesCounter.CounterId.ToString());
                }

                // Only cash rows are left, so this is one group: the cash total of the chosen
                // counter, or of all counters, for the scalar read below.
                strCashAmountGetQuery = string.Format(" {0}  Group by Upper(a.Name)  ", strCashAmountGetQuery);

                string strOpeningBalanceGetQuery = string.Empty;
                // Gives the net of the counter account's ledger for the day, adding credits and
                // subtracting every other row: credits of 500 and a debit of 300 give 200. The
                // result is stored in SalesTotal.
                strOpeningBalanceGetQuery = string.Format("Select Sum(Iif(a.TracsactionType='Credit',amount,-amount)) From Ledger a ");
                strOpeningBalanceGetQuery = string.Format(" {0} Where a.AccountId={1} AND a.CreatedDate between '{2} 00:00:00.000' AND '{3} 23:59:59.997' ", strOpeningBalanceGetQuery, CounterAccountId.ToString(),
                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
              FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"));




                DataSet ds = HelperDBAccess.GetDataSet(strGetQuery, "Sales");
                DataSet dsExpenses = HelperDBAccess.GetDataSet(strExpensesGetQuery, "Expense");
                decimal TotalCashAmt = 0;
                decimal SalesTotal = 0;
                decimal OpeningBalance = 0;
                decimal OverAllTotal = 0;
                decimal CashAmtInTill = 0;
                TotalCashAmt = HelperDBAccess.GetDBValueDecimal(strCashAmountGetQuery);
                SalesTotal = HelperDBAccess.GetDBValueDecimal(strOpeningBalanceGetQuery);
                // Reads the opening balance stored on the selected counter. When the blank item is
                // selected or nothing is selected, it uses the CounterId of a new SalesCounter.
                OpeningBalance = HelperDBAccess.GetDBValueDecimal(String.Format("Select OpeningBalance from SalesCounter Where CounterId={0}", salesCounter.CounterId));

                DataSet dsSalesReportCounterWise = HelperDBAccess.GetDataSet("Select top 1 * from ReportParameter", "ReportParameter");
                DataRow drParameter = dsSalesReportCounterWise.Tables[0].NewRow();
                // OverAllTotal adds the ledger net, the cash total and the opening balance, and
                // CashAmtInTill takes the opening balance back out, which leaves the ledger net
                // plus the cash. With 200, 1500 and 500, these give 2200 and 1700.
                OverAllTotal = SalesTotal + TotalCashAmt + OpeningBalance;
                CashAmtInTill = OverAllTotal - OpeningBalance;
                drParameter["ReportParameter1"] = dtFrom.ToShortDateString();
                drParameter["ReportParameter2"] = dtTo.ToShortDateString();
                drParameter["ReportParameter3"] = TotalCashAmt.ToString();
                drParameter["ReportParameter4"] = SalesTotal.ToString();
                drParameter["ReportParameter5"] = OverAllTotal.ToString();
                // ReportParameter6 holds the moment of generation; the other parameters come from
                // the picker and the totals above, all written as strings.
                drParameter["ReportParameter6"] = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                drParameter["ReportParameter7"] = OpeningBalance.ToString();
                drParameter["ReportParameter8"] = CashAmtInTill.ToString();
                dsSalesReportCounterWise.Tables[0].Rows.Add(drParameter);
                ViewReportViewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                ViewReportViewer.LocalReport.DataSources.Clear();
                // These three data source names must match the dataset names in the rdlc file, or
                // the report cannot find its tables.
                ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportSalesReportCounterWiseDataSet", ds.Tables[0]));
                ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportCounterExpensesDataSet", dsExpenses.Tables[0]));
                ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportParameterDataSet", dsSalesReportCounterWise.Tables[0]));

                ViewReportViewer.LocalReport.ReportPath = string.Format("{0}\\{1}", Application.StartupPath, "SalesReportCounterWise.rdlc");
                ViewReportViewer.LocalReport.Refresh();
                ViewReportViewer.RefreshReport();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged without a message box; the runtime raises it again at
                // the end of this catch block.
                String strFunctionName = "SalesReportCounterWiseForm GenerateReport - Thread abbort";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", strFunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
            catch (Exception ex)
            {
                String strFunctionName = "SalesReportCounterWiseForm GenerateReport";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", strFunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(ex.Message, "Message");
            }
        }
        private bool ValidData()
        {
            // Returns true for every input, so GenerateReport never stops here.
            return true;
        }
        private void formLoadSettings()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                using (var db = new DataBaseEntities())
                {

                    SalesCounter salesCounter1 = new SalesCounter();
                    // The blank counter is added first, so it sits at index 0, which
                    // GenerateReport treats as all counters.
                    comCounter.Items.Add(salesCounter1);
                    comCounter.DisplayMember = "Name";
                    comCounter.ValueMember = "CounterId";
                    comCounter.SelectedValue = "CounterId";
                    foreach (SalesCounter salesCounter in db.SalesCounters)
                    {
                        // Each combo item is a new SalesCounter carrying only CounterId and Name,
                        // copied from the database row; its other fields keep their defaults.
                        SalesCounter salesCounter2 = new SalesCounter();
                        salesCounter2.CounterId = salesCounter.CounterId;
                        salesCounter2.Name = salesCounter.Name;
                        comCounter.Items.Add(salesCounter2);
                    }
                    // No counter is selected at start. Generating before picking one gives the
                    // report for all counters, as the blank item does.
                    comCounter.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                String strFunctionName = "SalesReportCounterWiseForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", strFunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        #endregion
        #region Events
        public SalesReportCounterwiseForm()
        {
            InitializeComponent();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // GenerateReport refreshes the viewer itself, and nothing else runs after it.
            GenerateReport();
        }

        private void SalesReportCounterwiseForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
            // Sets the single date to now, replacing the designer value, so the first report
            // covers today.
            FromDateMetroDateTime.Value = DateTime.Now;
        }
        #endregion
    }
}
