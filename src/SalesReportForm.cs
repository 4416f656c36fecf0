/*
 * Builds and shows a sales report for a chosen date range in a local ReportViewer. On load,
 * formLoadSettings fills the category combo with an "(All)" entry followed by the categories
 * sorted by name, and both date pickers are set to now. Each Generate click calls GenerateReport.
 * It builds one SQL string piece by piece, with one row per product when Detailed is checked and
 * one row per category otherwise. It filters by the chosen category or, when none is chosen, by
 * the checked radio group, then binds the result and a table of the two dates to the matching
 * .rdlc file and refreshes the viewer.
 */
using MetroFramework.Controls;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace JaltaTec
{
    public partial class SalesReportForm : MetroFramework.Forms.MetroForm
    {
        #region Methods

        /// <summary>
        /// Reads the controls, runs the query, binds the data and renders the report in one pass.
        /// Any exception is logged, and every kind except a thread abort is also shown to the user
        /// in a message box.
        /// </summary>
        private void GenerateReport()
        {
            if (!ValidData())
                return;

            try
            {

                // DFrom and DTo feed only the parameter row. The SQL text reads the pickers again
                // and keeps just the date part, formatted yyyy-MM-dd.
                DateTime DFrom = FromDateMetroDateTime.Value;
                DateTime DTo = ToDateMetroDateTime.Value;
                string strSQL = string.Empty;
                
                long FoodAndBeveragesCategoryId = HelperFunctions.GetProductTypeId(Globals.FOODANDBEVERAGESCategoryName);
                // Each id is looked up by exact category name. These seven ids drive the three
                // radio-button filters further down.
                long VegCategoryId = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "VEGETABLE"));
                long FrCategoryId = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "FRUIT"));
                long Fr1CategoryId = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "CHAT1"));
                long Fr2CategoryId = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "CHAT2"));
                long JuiceCategoryId = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "FRUIT JUICE"));
                long HotDriCategoryId = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "HOT DRINK"));
                long SndwicCategoryId = HelperDBAccess.GetDBValueINT64(string.Format("Select CategoryId From Category Where name='{0}'", "SANDWICH"));

                // Detailed mode yields one row per product with its category name. Otherwise it
                // yields one row per category, with stock figures summed over that category's
                // products.
                if (DetailedMetroCheckBox.Checked)
                {
                    // The outer select computes ProfitPercent from the inner columns as
                    // Profit/CostValue*100, but only when both are positive; otherwise it is 0.
                    // For example, Profit 50 and CostValue 200 give 25, while a loss or zero cost
                    // gives 0. The "from (" opened here is closed by the "As SalesReport" step at
                    // the end.
                    strSQL = "Select CategoryName,Name,Quantity,StockValue,PurchaseAmount,SalesAmount,Profit,CostValue,Iif(Profit>0 and CostValue>0,Profit/CostValue*100,0) As ProfitPercent " +
                            " from (Select b.Name As CategoryName,a.Name,a.CurrentStock As Quantity,isnull(a.CostPrice, 0) * Isnull(a.CurrentStock, 0) As StockValue,";
                    // Each later string.Format puts the SQL built so far into {0} and appends one
                    // more correlated subquery, so the column order follows the order of these
                    // steps. The range '{1} 00:00:00.000' to '{2} 23:59:59.997' spans whole days:
                    // with From and To on the same day, it covers that day only, and .997 is the
                    // last time of day a SQL Server datetime can hold.
                    strSQL = string.Format(@" {0} (Select IsNull(Sum(IsNull(NetRate,0)*IsNull(Quantity,0)),0) from GoodsReceiptTransaction r Where r.ProductId=a.productid and " +
                                    "          r.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As PurchaseAmount, "
                                  , strSQL,
                                    FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                                    ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                    // SalesAmount sums Amount over the product's sales rows in the range. A
                    // missing amount counts as 0, and a product with no sales gets 0.
                    strSQL = string.Format(@" {0} (Select IsNull(Sum(IsNull(s.Amount,0)),0) from salestransaction s Where s.ProductId=a.productid and s.CreatedDate between '{1} 00:00:00.000' " +
                                           "AND '{2} 23:59:59.997') As SalesAmount,"
                                    , strSQL,
                                    FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                                    ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));

                    // Profit is sales amount minus cost, where cost is CostPrice times Quantity
                    // per sale line. For example, two lines of Amount 30 and 20 with costs 10x2
                    // and 5x2 give 50 - 30 = 20.
                    strSQL = string.Format(@" {0} (Select IsNull(Sum(s.Amount)-Sum(isnull(s.CostPrice, 0) * Isnull(s.Quantity, 0)),0) from salestransaction s Where s.ProductId=a.productid and s.CreatedDate between '{1} 00:00:00.000' " +
                                           "AND '{2} 23:59:59.997') As Profit,"
                                    , strSQL,
                                    FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                                    ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));

                    // CostValue repeats the cost part of Profit as its own column so the outer
                    // ProfitPercent can divide by it.
                    strSQL = string.Format(@" {0} (Select IsNull(Sum(isnull(s.CostPrice, 0) * Isnull(s.Quantity, 0)),0) from salestransaction s Where s.ProductId=a.productid and s.CreatedDate between '{1} 00:00:00.000' " +
                                           "AND '{2} 23:59:59.997') As CostValue"
                            , strSQL,
                            FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                            ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));


                    // The inner join drops products whose CategoryId has no matching row in
                    // Category.
                    strSQL = string.Format(@" {0} From Product a Inner Join Category b on a.CategoryId=b.CategoryId "
                        , strSQL);
                    
                    // Index 0 is the "(All)" entry added at load, and -1 means nothing is picked.
                    // Both fall through to the radio-button groups, while any real category
                    // overrides them.
                    if (comCategory.SelectedIndex > 0)
                    {
                        Category pcategory = (Category)comCategory.SelectedItem;
                        strSQL = string.Format(" {0} Where a.CategoryId =  {1}"
                                , strSQL ,
                            pcategory.CategoryId.ToString());
                    }
                    else
                    {
                        // Retail takes every category outside the seven looked up above, that is,
                        // outside both the vegetable and fruit pair and the five food and beverage
                        // ids.
                        if (RetailProductsMetroRadioButton.Checked)
                        {
                            strSQL = string.Format(" {0} Where a.CategoryId not in ({1},{2},{3},{4},{5},{6},{7})"
                                , strSQL,
                                 Fr1CategoryId.ToString(),
                                 Fr2CategoryId.ToString(),
                                 JuiceCategoryId.ToString(),
                                 HotDriCategoryId.ToString(),
                                 SndwicCategoryId.ToString(),
                                VegCategoryId.ToString(),
                                FrCategoryId.ToString());
                        }

                        // The three radio buttons share one panel, so only one of them is checked
                        // at a time and at most one of these branches adds a Where clause.
                        if (VegAndFruitMetroRadioButton.Checked)
                        {
                            strSQL = string.Format(" {0} Where a.CategoryId in ({1},{2})"
                                , strSQL,
                                VegCategoryId.ToString(),
                                FrCategoryId.ToString());
                        }

                        if (FoodAndBeveragesMetroRadioButton.Checked)
                        {
                            strSQL = string.Format(" {0} Where a.CategoryId in ({1},{2},{3},{4},{5})"
                                , strSQL,
                                Fr1CategoryId.ToString(),
                                Fr2CategoryId.ToString(),
                                JuiceCategoryId.ToString(),
                                HotDriCategoryId.ToString(),
                                SndwicCategoryId.ToString());
                        }
                    }


                    // Closes the derived table opened by the first select and names it
                    // SalesReport.
                    strSQL = string.Format(" {0} ) As SalesReport", strSQL);
                    
                }
                else
                {
                    // In summary mode, StockValue and Quantity sum over every product in the
                    // category. They are not limited to the date range.
                    strSQL = "Select Name,Quantity,StockValue,PurchaseAmount,SalesAmount,Profit,CostValue,Iif(Profit>0 and CostValue>0,Profit/CostValue*100,0) As ProfitPercent " +
                            " from (Select a.Name,(Select Sum(isnull(ps.CostPrice, 0) * Isnull(ps.CurrentStock, 0)) from product ps Where ps.CategoryId=a.CategoryId) As StockValue, " +
                            "(Select Sum(IsNull(ps.CurrentStock,0)) from product ps Where ps.CategoryId=a.CategoryId) As Quantity, ";
                                            // Purchase and sales subqueries here join product so
                                            // they reach the lines of every product in category a.
                                            // They use the same whole-day range as the detailed
                                            // branch.
                                            strSQL = string.Format(@" {0} (Select IsNull(Sum(IsNull(NetRate,0)*IsNull(Quantity,0)),0) from GoodsReceiptTransaction r inner join product t on r.ProductId=t.ProductId Where t.CategoryId=a.CategoryId AND " +
                                                                   "r.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997') As PurchaseAmount, "
                                                                 , strSQL,
                                                                  FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                                                                  ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                                            strSQL = string.Format(@" {0} (Select IsNull(Sum(IsNull(s.Amount,0)),0) from salestransaction s inner join product t on s.ProductId=t.ProductId Where  t.CategoryId=a.CategoryId AND s.CreatedDate between '{1} 00:00:00.000' " +
                                                                   "AND '{2} 23:59:59.997') As SalesAmount, "
                                                                , strSQL,
                                                                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                                                                ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));

                                            // Unlike the detailed branch, this Profit has no outer
                                            // IsNull, so a category with no sales in the range
                                            // gets NULL. The outer Iif then treats Profit>0 as not
                                            // true and gives ProfitPercent 0.
                                            strSQL = string.Format(@" {0} (Select Sum((IsNull(s.Amount,0)-isnull(s.CostPrice, 0)*Isnull(s.Quantity, 0))) from salestransaction s inner join product t on s.ProductId=t.ProductId and t.CategoryId=a.CategoryId Where t.CategoryId=a.CategoryId AND s.CreatedDate between '{1} 00:00:00.000' " +
                                                                   "AND '{2} 23:59:59.997') As Profit, "
                                                                , strSQL,
                                                                FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                                                                ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));

                                            strSQL = string.Format(@" {0} (Select IsNull(Sum(isnull(s.CostPrice, 0) * Isnull(s.Quantity, 0)),0) from salestransaction s inner join product t on s.ProductId=t.ProductId and t.CategoryId=a.CategoryId Where t.CategoryId=a.CategoryId AND s.CreatedDate between '{1} 00:00:00.000' " +
                                                                   "AND '{2} 23:59:59.997') As CostValue "
                                                            , strSQL,
                                                            FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"),
                                                            ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));

                    // Category a is the row source, so a category with no products still appears.
                    // Its StockValue and Quantity are NULL, because Sum over no rows gives NULL.
                    strSQL = string.Format(@" {0} From Category a "
                        , strSQL);
                    
                    // Same rule as the detailed branch: only a real category at an index above 0
                    // replaces the radio-group filter.
                    if (comCategory.SelectedIndex>0)
                    {
                        Category Category = (Category)comCategory.SelectedItem;
                        strSQL = string.Format(" {0} Where a.CategoryId =  {1}"
                                , strSQL,
                            Category.CategoryId.ToString());
                    }
                    else
                    {
                        if (RetailProductsMetroRadioButton.Checked)
                        {
                            strSQL = string.Format(" {0} Where a.CategoryId not in ({1},{2},{3},{4},{5},{6},{7})"
                                , strSQL,
                                 Fr1CategoryId.ToString(),
                                 Fr2CategoryId.ToString(),
                                 JuiceCategoryId.ToString(),
                                 HotDriCategoryId.ToString(),
                                 SndwicCategoryId.ToString(),
                                VegCategoryId.ToString(),
                                FrCategoryId.ToString());
                        }

                        if (VegAndFruitMetroRadioButton.Checked)
                        {
                            strSQL = string.Format(" {0} Where a.CategoryId in ({1},{2})"
                                , strSQL,
                                VegCategoryId.ToString(),
                                FrCategoryId.ToString());
                        }

                        if (FoodAndBeveragesMetroRadioButton.Checked)
                        {
                            strSQL = string.Format(" {0} Where a.CategoryId in ({1},{2},{3},{4},{5})"
                                , strSQL,
                                Fr1CategoryId.ToString(),
                                Fr2CategoryId.ToString(),
                                JuiceCategoryId.ToString(),
                                HotDriCategoryId.ToString(),
                                SndwicCategoryId.ToString());
                        }
                    }


                    // Closes the derived table opened by the first summary select.
                    strSQL = string.Format(" {0} ) As SalesReport", strSQL);                    
                }
                

                // The viewer is bound to ds.Tables[0] directly; the name "Sales" matters only
                // inside the DataSet.
                DataSet ds = HelperDBAccess.GetDataSet(strSQL, "Sales");
                // This query is used for the ReportParameter table's columns. A new row with the
                // two dates, as short-date strings in the current culture, is appended after
                // whatever row the query returned.
                DataSet dspar = HelperDBAccess.GetDataSet("Select top 1 * from ReportParameter", "ReportParameter");
                DataRow newRow = dspar.Tables[0].NewRow();
                newRow["ReportParameter1"] = DFrom.ToShortDateString();
                newRow["ReportParameter2"] = DTo.ToShortDateString();
                dspar.Tables[0].Rows.Add(newRow);
                // Local mode renders the .rdlc in-process from the bound tables instead of from a
                // report server.
                ViewReportViewer.ProcessingMode = ProcessingMode.Local;
                ViewReportViewer.LocalReport.DataSources.Clear();

                if (DetailedMetroCheckBox.Checked)
                {
                    if (!ViewReportViewer.IsDisposed)
                    {
                        ViewReportViewer.LocalReport.DataSources.Clear();
                        // The data source names must match the dataset names declared in
                        // SalesReportDetail.rdlc, or the report cannot find its data.
                        ViewReportViewer.LocalReport.DataSources.Add(new ReportDataSource("SalesDetailDataSet", ds.Tables[0]));
                        ViewReportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReportParameterDataSet", dspar.Tables[0]));
                    }
                    // The .rdlc files are read from the executable's folder, so they must be
                    // deployed next to it.
                    ViewReportViewer.LocalReport.ReportPath = string.Format(@"{0}\{1}", Application.StartupPath, @"SalesReportDetail.rdlc");
                }
                else 
                {
                    if (!ViewReportViewer.IsDisposed)
                    {
                        ViewReportViewer.LocalReport.DataSources.Clear();
                        ViewReportViewer.LocalReport.DataSources.Add(new ReportDataSource("SalesDataSet", ds.Tables[0]));
                        ViewReportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReportParameterDataSet", dspar.Tables[0]));
                    }
                    ViewReportViewer.LocalReport.ReportPath = string.Format(@"{0}\{1}", Application.StartupPath, @"SalesReport.rdlc");
                }
                
                // Refreshing the local report and then the viewer renders it with the new data
                // sources and path.
                ViewReportViewer.LocalReport.Refresh();


                this.ViewReportViewer.RefreshReport();
                
            }
            catch (System.Threading.ThreadAbortException te)
            {
                // A thread abort is only logged, without the message box that other errors get.
                string funcName = "SalesReportForm GenerateReport - Thread abort" ;
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    funcName, te.Message, te.InnerException, te.StackTrace, te.Source));
            }
            catch (Exception ex)
            {
                string funcName = "SalesReportForm GenerateReport";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    funcName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private bool ValidData()
        {
            return true;
        }

        /// <summary>
        /// Runs once from the Load handler. The combo's first item must be the "(All)" placeholder,
        /// because GenerateReport treats index 0 as no category filter.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;

                // The context is disposed when this block ends. The combo is therefore filled with
                // new Category objects that hold only the id and name copied from each queried
                // entity.
                using (DataBaseEntities entities = new DataBaseEntities())
                {
                    Category category;
                    category = new Category();
                    // The placeholder with id 0 and name "(All)" sits at index 0.
                    category.CategoryId = 0;
                    category.Name = "(All)";
                    comCategory.Items.Add(category);
                    comCategory.DisplayMember = "Name";
                    comCategory.ValueMember = "CategoryId";
                    comCategory.SelectedValue = "CategoryId";

                    // Categories are listed alphabetically after the placeholder.
                    IEnumerable<Category> query = from unit in entities.Categories
                        orderby unit.Name
                        select unit;

                    foreach (Category categories in query)
                    {

                        category = new Category();
                        category.CategoryId = categories.CategoryId;
                        category.Name = categories.Name;
                        comCategory.Items.Add(category);

                    }

                    // Nothing is selected at start, so the first report uses the checked radio
                    // group, which is Retail by default in the designer.
                    comCategory.SelectedIndex = -1;
                    // The designer leaves this button's text unset; it is taken here from the
                    // configured category name in upper case.
                    FoodAndBeveragesMetroRadioButton.Text = Globals.FOODANDBEVERAGESCategoryName.ToUpper();
                }
            }
            catch (Exception ex)
            {
                // Load failures are logged but not shown, so the form still opens with whatever
                // items were added before the error.
                string funcName = "SalesReportForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}",
                    funcName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        #endregion Methods


        public SalesReportForm()
        {
            InitializeComponent();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void SalesReportForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
            
            // Both pickers start at now, replacing the designer's fixed value, so the default
            // report covers today alone.
            FromDateMetroDateTime.Value = DateTime.Now;
            ToDateMetroDateTime.Value = DateTime.Now;
        }
    }
}
