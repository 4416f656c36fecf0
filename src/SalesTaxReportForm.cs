/*
 * Lets the user choose a date range and shows a sales report for it in a local RDLC viewer. On
 * load the form is maximized and both date pickers are set to the current moment. Clicking
 * Generate builds a SQL query over sales lines joined to product and category for that range. It
 * then builds a one-row table holding the two dates, binds both tables to the viewer by name and
 * refreshes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace JaltaTec
{
    public partial class SalesTaxReportForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The viewer matches each ReportDataSource to a dataset in the report definition by name,
        /// so the two names bound below must stay in step with SalesTaxReport.rdlc.
        /// </summary>
        private void GenerateReport()
        {
            // GenerateReport stops without touching the viewer whenever this check returns false.
            if (!ValidData())
            {
                return;
            }
            // Any failure is written to the error log and shown to the cashier; the viewer keeps
            // its previous contents.
            try
            {
                DateTime fromDate = FromDateMetroDateTime.Value, toDate = ToDateMetroDateTime.Value;
                string sqlCommand = string.Empty;

                // Rate is the selling price less its discount percent, rounded to two decimals,
                // and a null DiscountPercent counts as 0. For example, SellingPrice 200,
                // DiscountPercent 10, CostPrice 150 and Quantity 3 give Rate 180, Amount 540 and
                // Profit 90.
                sqlCommand = string.Format(" Select p.Code,p.LongName As Name, c.name As CategoryName,s.Quantity,s.CostPrice,Cast(s.SellingPrice-s.SellingPrice*IsNUll(s.DiscountPercent,0)/100 as Numeric(18,2)) As Rate,Cast((s.SellingPrice-s.SellingPrice*IsNUll(s.DiscountPercent,0)/100)*s.Quantity as Numeric(18,2)) As Amount,Cast(((s.SellingPrice-s.SellingPrice*IsNUll(s.DiscountPercent,0)/100)-s.CostPrice)*s.Quantity As Numeric(18,2))  As Profit, ");
                sqlCommand = string.Format(" {0}  (Select sal.SalesMainId From SalesMain sal Where sal.SalesMainId=s.SalesMainId) As BillNo,s.CreatedDate As BillDate ", sqlCommand);
                sqlCommand = string.Format(" {0} from SalesTransaction s inner join product p on s.ProductId=p.ProductId inner join category c on p.CategoryId=c.CategoryId ", sqlCommand);
                // Only the date part of each picker is used, so the range runs from midnight of
                // From to 23:59:59.997 of To. If From is later than To, BETWEEN matches nothing
                // and the report is empty.
                sqlCommand = string.Format(" {0} Where s.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997'", sqlCommand, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                sqlCommand = string.Format(" {0} Order by s.SalesMainId,s.SalesTransactionId", sqlCommand);


                DataSet dsReportSalesTax = HelperDBAccess.GetDataSet(sqlCommand, "ReportSalesTaxDataSet");
                // This query supplies the table's columns. The new row carrying both dates as
                // short date strings is added after whatever row it returned.
                DataSet dsReportParameter = HelperDBAccess.GetDataSet("Select top 1 * from ReportParameter", "ReportParameter");
                DataRow newReportParameterRow = dsReportParameter.Tables[0].NewRow();
                newReportParameterRow["ReportParameter1"] = fromDate.ToShortDateString();
                newReportParameterRow["ReportParameter2"] = toDate.ToShortDateString();
                dsReportParameter.Tables[0].Rows.Add(newReportParameterRow);
                // Local mode makes the viewer render the RDLC from the bound tables itself.
                this.ViewReportViewer.ProcessingMode = ProcessingMode.Local;
                ViewReportViewer.LocalReport.DataSources.Clear();
                if (!ViewReportViewer.IsDisposed)
                {
                    ViewReportViewer.LocalReport.DataSources.Clear();
                    ViewReportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReportSalesTaxDataSet", dsReportSalesTax.Tables[0]));
                    ViewReportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReportParameterDataSet", dsReportParameter.Tables[0]));
                }
                // The report definition is read from the application's startup folder at each
                // generation.
                ViewReportViewer.LocalReport.ReportPath = string.Format("{0}\\{1}", Application.StartupPath, "SalesTaxReport.rdlc");
                this.ViewReportViewer.LocalReport.Refresh();
                ViewReportViewer.RefreshReport();
            }
            catch (System.Threading.ThreadAbortException tae)
            {
                // A thread abort is only logged, with no message box.
                string FunctionName = "PurchaseTaxReportForm GenerateReport - Thread abort";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, tae.Message, tae.InnerException, tae.StackTrace, tae.Source));
                return;
            }
            catch (Exception exception)
            {
                string FunctionName = "PurchaseTaxReportForm GenerateReport";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, exception.Message, exception.InnerException, exception.StackTrace, exception.Source));
                MessageBox.Show(exception.Message, "Message");
                return;
            }
        }

        private bool ValidData()
        {
            return true;
        }

        private void formLoadSettings()
        {
            try
            {
                // Any failure while maximizing is logged and the form still opens.
                WindowState = FormWindowState.Maximized;
            }
            catch (Exception exception)
            {
                string FunctionName = "PurchaseTaxReportForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, exception.Message, exception.InnerException, exception.StackTrace, exception.Source));
                return;
            }
        }

        public SalesTaxReportForm()
        {
            InitializeComponent();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateReport();
            ViewReportViewer.RefreshReport();
        }

        private void SalesTaxReportForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
            // Both pickers start at the current date, so the first report covers today only.
            FromDateMetroDateTime.Value = DateTime.Now;
            ToDateMetroDateTime.Value = DateTime.Now;
        }
    }
}
