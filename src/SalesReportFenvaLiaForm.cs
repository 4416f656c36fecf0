/*
 * Lets the user pick a date range and a level of detail, then runs a SQL query and shows its rows
 * in a ReportViewer that renders a local .rdlc file. On load the form is maximized and both date
 * pickers are set to the current moment. Clicking Generate calls GenerateReport, which looks up
 * category ids by name, builds one of two SQL strings, fetches the result and a parameter row, and
 * binds both to the viewer. The Detailed checkbox is read twice, once to pick the query and once
 * to pick the report file and data source name, so the two choices match only while it is not
 * changed in between.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JaltaTec
{
    public partial class SalesReportFenvaLiaForm : MetroFramework.Forms.MetroForm
    {
        #region Generate Report

        /// <summary>
        /// Builds the chosen report for the date range: one row per product when Detailed is
        /// ticked, otherwise one row per category. Errors are written to the error log and shown to
        /// the user; the viewer then keeps whatever it last showed.
        /// </summary>
        private void GenerateReport()
        {
            // When this returns false, no query runs and the viewer keeps its previous content.
            if (!ValidData()) return;
            try
            {
                // These values feed only the parameter row. The SQL reads the pickers again and
                // formats them as yyyy-MM-dd, which drops the time of day.
                DateTime FromDate = FromDateMetroDateTime.Value;
                DateTime ToDate = ToDateMetroDateTime.Value;

                DataSet ds;

                string QuerySales = string.Empty;

                long CatidFandB = HelperFunctions.GetProductTypeId(Globals.FOODANDBEVERAGESCategoryName);

                long CatIdVEG = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "VEGETABLE"));
                long CatidFRUIT = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "FRUIT"));
                // Each lookup is a scalar query by category name. The five ids CHAT1, CHAT2, FRUIT
                // JUICE, HOT DRINK and SANDWICH become the IN list that limits both report
                // variants.
                long Catidchat1 = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "CHAT1"));
                long Catidchat2 = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "CHAT2"));
                long Catidfruitjuice = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "FRUIT JUICE"));
                long Catidhotdrink = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "HOT DRINK"));
                long Catidsandwich = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "SANDWICH"));

                if (DetailedMetroCheckBox.Checked)
                {
                    // The outer select computes ProfitPercent from the inner derived table. It is
                    // Profit/CostValue*100 only when both values are positive, otherwise 0; for
                    // example, Profit 50 and CostValue 200 give 25. StockValue is current stock
                    // times cost price, so it does not depend on the date range.
                    QuerySales = string.Format("Select CategoryName,Name,Quantity,StockValue,PurchaseAmount,SalesAmount,Profit,CostValue,Iif(Profit>0 and CostValue>0,Profit/CostValue*100,0) As ProfitPercent  from (Select b.Name As CategoryName,a.Name,a.CurrentStock As Quantity,isnull(a.CostPrice, 0) * Isnull(a.CurrentStock, 0) As StockValue,");
                    // Each fragment is appended through {0}. The bounds '00:00:00.000' to
                    // '23:59:59.997' cover whole days inclusively, because .997 is the last SQL
                    // Server datetime value before midnight. Picking the same day for From and To
                    // covers that one full day.
                    QuerySales = string.Format(" {0} (Select IsNull(Sum(IsNull(NetRate,0)*IsNull(Quantity,0)),0) from GoodsReceiptTransaction r Where r.ProductId=a.productid and  r.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As PurchaseAmount,  ", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    // Null amounts count as 0, and the outer IsNull turns "no sales rows" into 0
                    // instead of NULL.
                    QuerySales = string.Format(" {0} (Select IsNull(Sum(IsNull(s.Amount,0)),0) from salestransaction s Where s.ProductId=a.productid and s.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As SalesAmount,", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    // Profit is the sales amount minus cost price times quantity over the same
                    // rows. For example, amount 300 with cost 20 and quantity 10 gives 100.
                    QuerySales = string.Format(" {0} (Select IsNull(Sum(s.Amount)-Sum(isnull(s.CostPrice, 0) * Isnull(s.Quantity, 0)),0) from salestransaction s Where s.ProductId=a.productid and s.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As Profit,", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    QuerySales = string.Format(" {0} (Select IsNull(Sum(isnull(s.CostPrice, 0) * Isnull(s.Quantity, 0)),0) from salestransaction s Where s.ProductId=a.productid and s.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As CostValue", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    QuerySales = string.Format(" {0} From Product a Inner Join Category b on a.CategoryId=b.CategoryId ", QuerySales);
                    QuerySales = string.Format(" {0} Where a.CategoryId in ({1},{2},{3},{4},{5})", QuerySales, Catidchat1.ToString(), Catidchat2.ToString(), Catidfruitjuice.ToString()
                    , Catidhotdrink.ToString(), Catidsandwich.ToString());
                    // This closes the derived table opened in the first fragment. SQL Server
                    // requires an alias on a derived table.
                    QuerySales = string.Format(" {0} ) As SalesReport", QuerySales);
                }
                else
                {
                    // In summary mode each row is one category taken from Category a, so Name is
                    // the category name. StockValue and Quantity sum over every product in that
                    // category with no outer IsNull, so a category with no products yields NULL
                    // for both.
                    QuerySales = string.Format("Select Name,Quantity,StockValue,PurchaseAmount,SalesAmount,Profit,CostValue,Iif(Profit>0 and CostValue>0,Profit/CostValue*100,0) As ProfitPercent  from (Select a.Name,(Select Sum(isnull(ps.CostPrice, 0) * Isnull(ps.CurrentStock, 0)) from product ps Where ps.CategoryId=a.CategoryId) As StockValue, (Select Sum(IsNull(ps.CurrentStock,0)) from product ps Where ps.CategoryId=a.CategoryId) As Quantity, ");
                    // Purchases reach the category by joining each receipt to its product.
                    QuerySales = string.Format(" {0} (Select IsNull(Sum(IsNull(NetRate,0)*IsNull(Quantity,0)),0) from GoodsReceiptTransaction r inner join product t on r.ProductId=t.ProductId Where t.CategoryId=a.CategoryId AND  r.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As PurchaseAmount, ", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    QuerySales = string.Format(" {0} (Select IsNull(Sum(IsNull(s.Amount,0)),0) from salestransaction s inner join product t on s.ProductId=t.ProductId Where  t.CategoryId=a.CategoryId AND s.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As SalesAmount, ", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    // Profit here has no outer IsNull, so a category with no sales in the range
                    // gets NULL. NULL>0 is not true, so the Iif then gives ProfitPercent 0.
                    QuerySales = string.Format(" {0} (Select Sum((IsNull(s.Amount,0)-isnull(s.CostPrice, 0)*Isnull(s.Quantity, 0))) from salestransaction s inner join product t on s.ProductId=t.ProductId and t.CategoryId=a.CategoryId Where t.CategoryId=a.CategoryId AND s.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As Profit, ", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    QuerySales = string.Format(" {0} (Select IsNull(Sum(isnull(s.CostPrice, 0) * Isnull(s.Quantity, 0)),0) from salestransaction s inner join product t on s.ProductId=t.ProductId and t.CategoryId=a.CategoryId Where t.CategoryId=a.CategoryId AND s.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As CostValue ", QuerySales, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    QuerySales = string.Format(" {0} From Category a ", QuerySales);
                    QuerySales = string.Format(" {0} Where a.CategoryId in ({1},{2},{3},{4},{5})", QuerySales, Catidchat1.ToString(), Catidchat2.ToString(), Catidfruitjuice.ToString()
                    , Catidhotdrink.ToString(), Catidsandwich.ToString());

                    QuerySales = string.Format(" {0} ) As SalesReport", QuerySales);
                }

                // The query result is loaded into a table named Sales, and the viewer binds
                // Tables[0].
                ds = HelperDBAccess.GetDataSet(QuerySales, "Sales");

                // "top 1" brings in the ReportParameter columns. A new row holding the two dates
                // as short date strings is then added after any row fetched.
                DataSet dsParam = HelperDBAccess.GetDataSet("Select top 1 * from ReportParameter", "ReportParameter");
                DataRow dr = dsParam.Tables[0].NewRow();
                dr["ReportParameter1"] = FromDate.ToShortDateString();
                dr["ReportParameter2"] = ToDate.ToShortDateString();
                dsParam.Tables[0].Rows.Add(dr);
                // Local mode renders the .rdlc in process from the data sources added below.
                ViewReportViewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;

                // Clearing here drops the sources left from an earlier run before either branch
                // adds new ones.
                this.ViewReportViewer.LocalReport.DataSources.Clear();
                if (DetailedMetroCheckBox.Checked)
                {
                    if (!this.ViewReportViewer.IsDisposed)
                    {
                        this.ViewReportViewer.LocalReport.DataSources.Clear();
                        // The names SalesDetailDataSet and ReportParameterDataSet must match the
                        // dataset names inside the .rdlc file, or the viewer reports a missing
                        // data source.
                        this.ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("SalesDetailDataSet", ds.Tables[0]));
                        this.ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportParameterDataSet", dsParam.Tables[0]));
                    }
                    // The path is built from the executable's folder, so the .rdlc file has to be
                    // deployed next to the executable.
                    this.ViewReportViewer.LocalReport.ReportPath = string.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "SalesReportDetailFenvaLia.rdlc");
                }
                else
                {
                    if (!this.ViewReportViewer.IsDisposed)
                    {
                        this.ViewReportViewer.LocalReport.DataSources.Clear();
                        this.ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("SalesDataSet", ds.Tables[0]));
                        this.ViewReportViewer.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportParameterDataSet", dsParam.Tables[0]));
                    }
                    this.ViewReportViewer.LocalReport.ReportPath = string.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "SalesReportFenvaLia.rdlc");
                }

                this.ViewReportViewer.LocalReport.Refresh();
                // RefreshReport renders the report again with the new path and data sources.
                this.ViewReportViewer.RefreshReport();
            }
            catch (System.Threading.ThreadAbortException thx)
            {
                // A thread abort is only logged, with no message box. The runtime rethrows the
                // abort when this catch block ends.
                string functionName = "SalesReportFenvaLiaForm GenerateReport - Thread abort";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName, thx.Message, thx.InnerException, thx.StackTrace, thx.Source));
            }
            catch (Exception ex)
            {
                // Any other failure is logged with its message, inner exception, stack trace and
                // source, and then shown to the user.
                string functionName = "SalesReportFenvaLiaForm GenerateReport";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(ex.Message, "Message");
            }
        }

        #endregion Generate Report

        #region Validation

        private bool ValidData()
        {
            return true;
        }

        #endregion Validation

        #region Form Settings

        /// <summary>
        /// Called from the Load handler. A failure while maximizing is logged but not shown, and
        /// loading continues.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {

                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                string functionName = "SalesReportFenvaLiaForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        #endregion Form Settings

        #region Constructor

        /// <summary>
        /// Builds the controls only; the Load handler sets the default dates later.
        /// </summary>
        public SalesReportFenvaLiaForm()
        {
            InitializeComponent();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Button Click
        

        /// <summary>
        /// Each click runs the full query again for the current picker and checkbox values.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        #endregion

        private void SalesReportFenvaLiaForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();

            // Both pickers start at now. Because the query keeps only the date part and uses
            // whole-day bounds, the default report covers just today.
            FromDateMetroDateTime.Value = System.DateTime.Now;
            ToDateMetroDateTime.Value = System.DateTime.Now;

        }
    }
}
