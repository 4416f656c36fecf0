/*
 * Builds a purchase tax report for a date range chosen with two pickers and shows it in a local
 * report viewer. On load the form is maximized and both pickers are set to now. The Generate
 * button runs GenerateReport, which queries goods receipt lines joined to products and categories
 * and builds a parameter table holding the two dates. It binds both tables to
 * PurchaseTaxReport.rdlc and refreshes the viewer. Errors are written to the error log and, except
 * for a thread abort, shown in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JaltaTec
{
    public partial class PurchaseTaxReportForm : MetroFramework.Forms.MetroForm
    {
        #region Variables
        #endregion
        #region Methods
        private void GenerateReport()
        {
            // ValidData returns true, so generation always goes on; a check there that returned
            // false would stop it before any query runs.
            if (!ValidData())
                return;
            try
            {
                DateTime dtFrom = FromDateMetroDateTime.Value;
                DateTime dtTo = ToDateMetroDateTime.Value;
                String strGetQuery = String.Empty;
                // Rate is the line rate after its discount percent, with a missing percent taken
                // as 0, cast to two decimal places; Amount is that rate times the quantity. For a
                // rate of 100, a discount of 10 and a quantity of 3, Rate is 90 and Amount is 270,
                // while RateBeforeDiscount keeps 100.
                strGetQuery = string.Format(" Select p.Code,p.LongName As Name, c.name As CategoryName,r.Quantity,r.rate As RateBeforeDiscount,Cast(r.Rate-r.Rate*IsNUll(DiscountPercent,0)/100 as Numeric(18,2)) As Rate,Cast((r.Rate-r.Rate*IsNUll(DiscountPercent,0)/100)*r.Quantity as Numeric(18,2)) As Amount,r.CGSTPercent,r.SGSTPercent,r.IGSTPercent,r.CGSTAmount,r.SGSTAmount,r.IGSTAmount,r.NetRate,r.NetAmount,r.CreatedDate as GRNDate, ");
                // Each of the three correlated subqueries reads one column of the receipt header
                // whose GoodsReceiptMainId matches the line; GRNNo is that id itself.
                strGetQuery = string.Format(" {0}  (Select rid.GoodsReceiptMainId From GoodsReceiptMain rid Where rid.GoodsReceiptMainId=r.GoodsReceiptMainId) As GRNNo,(Select rsupid.SupplierBillNumber From GoodsReceiptMain rsupid Where rsupid.GoodsReceiptMainId=r.GoodsReceiptMainId) As SupplierBillNumber,(Select rsup.SuplierName From GoodsReceiptMain rsup Where rsup.GoodsReceiptMainId=r.GoodsReceiptMainId) As SupplierName ", strGetQuery);
                strGetQuery = string.Format(" {0}  from GoodsReceiptTransaction r inner join product p on r.ProductId=p.ProductId inner join category c on p.CategoryId=c.CategoryId  ", strGetQuery);
                // Only the date part of each picker is used, so the range runs from midnight on
                // the first day to 23:59:59.997 on the last, which is the latest time a SQL Server
                // datetime can hold before the next midnight.
                strGetQuery = string.Format(" {0} Where r.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997'", strGetQuery,
                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                strGetQuery = string.Format(" {0} Order by r.GoodsReceiptMainId,r.GoodsReceiptTransactionId", strGetQuery);
                DataSet ds = HelperDBAccess.GetDataSet(strGetQuery, "ReportPurchaseTaxDataSet");
                // This query supplies the ReportParameter column layout; the new row, holding both
                // dates as short date strings, is appended after any stored row it returned.
                DataSet dsPurchaseTaxReport = HelperDBAccess.GetDataSet("Select top 1 * from ReportParameter", "ReportParameter");
                DataRow drParameter = dsPurchaseTaxReport.Tables[0].NewRow();
                drParameter["ReportParameter1"] = dtFrom.ToShortDateString();
                drParameter["ReportParameter2"] = dtTo.ToShortDateString();
                dsPurchaseTaxReport.Tables[0].Rows.Add(drParameter);


                ViewReportViewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                ViewReportViewer.LocalReport.DataSources.Clear();
                if (!this.ViewReportViewer.IsDisposed)
                {
                    ViewReportViewer.LocalReport.DataSources.Clear();
                    // The names given to each ReportDataSource must match the dataset names inside
                    // the rdlc file, or the report cannot bind its data.
                    ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportPurchaseTaxDataSet", ds.Tables[0]));
                    ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportParameterDataSet", dsPurchaseTaxReport.Tables[0]));
                }
                // The report file is read from the startup folder of the application.
                ViewReportViewer.LocalReport.ReportPath = string.Format("{0}\\{1}", Application.StartupPath, "PurchaseTaxReport.rdlc");
                ViewReportViewer.LocalReport.Refresh();
                ViewReportViewer.RefreshReport();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is only logged, with no message box; the runtime raises it again
                // when this catch block ends.
                String strFunctionName = "PurchaseTaxReportForm GenerateReport - Thread abort";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", strFunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
            catch (Exception ex)
            {
                String strFunctionName = "PurchaseTaxReportForm GenerateReport";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", strFunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(ex.Message, "Message");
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
                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                String strFunctionName = "PurchaseTaxReportForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", strFunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        #endregion
        #region Events
        public PurchaseTaxReportForm()
        {
            InitializeComponent();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateReport();
            // The viewer is refreshed again after GenerateReport returns, even when that method
            // stopped early or logged an error.
            ViewReportViewer.RefreshReport();
        }

        private void PurchaseTaxReportForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
            // Both pickers are reset to the current date and time, replacing their designer
            // values, so the first Generate covers today only.
            FromDateMetroDateTime.Value = DateTime.Now;
            ToDateMetroDateTime.Value = DateTime.Now;
        }
        #endregion
    }
}
